/*
 * Popup for choosing a coin amount to donate. OnShow takes the donation type from its data and
 * starts at the smaller of the player's coins and donate.coinmin. The add and max buttons change
 * curNum within the bounds set by donate.coinmax and the player's coins. Sure sends the request,
 * and the popup closes itself when mv_get_donate_succ arrives.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class GuildNumPopMediator : GWindow, INoticeResponder
    {
        public GameObject m_btn_add;
        public GameObject m_btn_max;
        public GameObject m_btn_cancel;
        public GameObject m_btn_sure;

        public UILabel m_txt_num;

        private GuildModel mGuildModel;
        private PlayerModel mPlayerModel;
        /// <summary>
        /// Donation type parsed in OnShow. It is passed unchanged as the first argument of
        /// DoGetDonateAsk.
        /// </summary>
        private int type = -1;
        private int curNum;
        
        private IList<string> _noticeList = new string[]
        {
            "mv_get_donate_succ"
        };

        private void Awake()
        {
            mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
            mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
            UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
            UIEventListener.Get(m_btn_max).onClick += onMaxClick;
            UIEventListener.Get(m_btn_add).onClick += onAddClick;
            UIEventListener.Get(m_btn_sure).onClick += onSureClick;
        }

        private void onSureClick(GameObject go)
        {
            mGuildModel.DoGetDonateAsk(type, 0, curNum);
        }

        private void onAddClick(GameObject go)
        {
            // Adds one coinmin step, then clamps first to coinmax and then to the player's coins.
            // Example: coinmin 100, coinmax 1000, coins 350, curNum 300 gives 400, which stays 400
            // against coinmax and then becomes 350 against coins.
            curNum += mGuildModel.donate.coinmin;
            curNum = mGuildModel.donate.coinmax <= curNum ? mGuildModel.donate.coinmax :curNum;
            curNum = mPlayerModel.playerVO.coin <= curNum ? mPlayerModel.playerVO.coin : curNum;
            m_txt_num.text = curNum.ToString();
        }

        private void onMaxClick(GameObject go)
        {
            // Takes the smaller of the player's coins and coinmax. For example, 5000 coins with
            // coinmax 1000 gives 1000.
            curNum = mPlayerModel.playerVO.coin <= mGuildModel.donate.coinmax ? mPlayerModel.playerVO.coin : mGuildModel.donate.coinmax;
            m_txt_num.text = curNum.ToString();
        }

        private void onCancelClick(GameObject go)
        {
            Common.ui.ClosePopUpWin(winName);
        }

        public IList<string> NotificationList()
        {
            return _noticeList;
        }

        public void NotifyHandler(INotification note)
        {
            switch (note.Type)
            {
                case "mv_get_donate_succ":
                    Common.ui.ClosePopUpWin(winName);
                    break;
            }
        }

        public override void OnShow(object data)
        {
            // data must be a non-null value whose text parses as an int, otherwise int.Parse
            // throws. Example: coins 50 with coinmin 100 starts curNum at 50.
            type = int.Parse(data.ToString());
            curNum = mPlayerModel.playerVO.coin <= mGuildModel.donate.coinmin ? mPlayerModel.playerVO.coin : mGuildModel.donate.coinmin;
            m_txt_num.text = curNum.ToString();
        }

        public override void OnHide()
        {

        }
    }

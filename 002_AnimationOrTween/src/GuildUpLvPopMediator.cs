/*
 * Popup with three fixed donation choices. Its labels are filled from GuildModel.donate when
 * shown. The first two buttons send a donation request directly with the lv1 or lv2 amount. The
 * third opens the custom-amount popup with type 1. Like the number popup, it closes itself when
 * mv_get_donate_succ arrives.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections;
using Game.FrameWork.Model;

public class GuildUpLvPopMediator : GWindow, INoticeResponder
    {
        public GameObject m_btn_first;
        public GameObject m_btn_second;
        public GameObject m_btn_third;
        public GameObject m_btn_cancel;

        public UILabel m_txt_lv1;
        public UILabel m_txt_lv2;
        public UILabel m_txt_lv3;
        public UILabel m_txt_cost1;
        public UILabel m_txt_cost2;
        public UILabel m_txt_cost3;

        private GuildModel mGuildModel;

        private DonateVO mvo;

        private IList<string> _noticeList = new string[]
        {
            "mv_get_donate_succ"
        };

        private void Awake()
        {

            mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
            // Placeholder value. onInitPage replaces it with GuildModel.donate each time the popup
            // is shown.
            mvo = new DonateVO();
            UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
            UIEventListener.Get(m_btn_first).onClick += onFirstClick;
            UIEventListener.Get(m_btn_second).onClick += onSecondClick;
            UIEventListener.Get(m_btn_third).onClick += onThirdClick;
        }

        private void onCancelClick(GameObject go)
        {
            Common.ui.ClosePopUpWin(winName);
        }

        private void onThirdClick(GameObject go)
        {
            // The 1 becomes the type field of GuildNumPopMediator, which then sends
            // DoGetDonateAsk(1, 0, amount).
            Common.ui.OpenPopUpWin("UI/Guild/G_NumPop", 1, false);
        }

        private void onSecondClick(GameObject go)
        {
            // Type 1 with a second argument of 1, which differs from the 0 the number popup sends.
            mGuildModel.DoGetDonateAsk(1, 1, mvo.lv2);
        }

        private void onFirstClick(GameObject go)
        {
            mGuildModel.DoGetDonateAsk(1, 1, mvo.lv1);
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

        private void onInitPage()
        {
            mvo = mGuildModel.donate;
            // The honor shown is the amount divided by a rate. The first two choices divide by
            // rbeili and the third by rcoin. For example, lv2 200 with rbeili 2 shows +100
            // followed by the suffix.
            m_txt_lv1.text = "+" + (mvo.lv1 / mvo.rbeili).ToString() + "荣誉";
            m_txt_lv2.text = "+" + (mvo.lv2 / mvo.rbeili).ToString() + "荣誉";
            m_txt_lv3.text = "+" + (mvo.lv3 / mvo.rcoin).ToString() + "荣誉";
            m_txt_cost1.text = "消耗Max";
            m_txt_cost2.text = "消耗" + mvo.lv2.ToString();
            m_txt_cost3.text = "消耗" + mvo.lv3.ToString();
        }

        public override void OnShow(object data)
        {
            onInitPage();
        }

        public override void OnHide()
        {
          
        }
}

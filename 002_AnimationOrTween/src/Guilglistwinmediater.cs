/*
 * Guild list window. OnShow asks GuildModel for the guild list, and the mv_get_guild_list_succ
 * reply refills the looper with Guildlistmyitem rows, one per guild. The back button goes to the
 * menu window and the my-guild button to GuildWin. OnHide removes this responder.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class Guilglistwinmediater : GWindow, INoticeResponder
    {
        public GameObject m_btn_back;
        public GameObject m_btn_myGuild;
        public GameObject grid;
        private List<Guildlistmyitem> mGayItemDic;
        private GuildModel mGuildModel;
        private PlayerModel mPlayerModel;

        private PushMsgModel mPushMsgModel;

        private IList<string> _noticeList = new string[]
        {
            "mv_get_guild_list_succ"
        };

        public UIDraggableLooper m_looper;


        private void Awake()
        {
            
            mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;

            mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;

            // Handlers are assigned with = rather than +=, so running Awake again replaces the
            // click handler instead of stacking it.
            UIEventListener.Get(m_btn_back).onClick = OnbackClick;


            UIEventListener.Get(m_btn_myGuild).onClick = OnmyGuildClick;
        }

        private void OnbackClick(GameObject go)
        {

            Common.ui.SwitchWin("UI/Gay/GayMenuWin");
        }

        private void OnmyGuildClick(GameObject go)
        {

            Common.ui.SwitchWin("UI/Guild/GuildWin");
        }

        public IList<string> NotificationList()
        {
            return _noticeList;
        }

        public void NotifyHandler(INotification note)
        {
            switch (note.Type)
            {
                case "mv_get_guild_list_succ":
                    onGetGuildListBack();
                    break;
            }
        }

        private void onGetGuildListBack()
        {
            // The looper is cleared before rows are added, so each reply shows only the latest
            // list.
            m_looper.Clear();
            m_looper.isJumpBack = false;
            m_looper.elementPrefabName = "UI/Guild/Guildlistmyitem";
            for (int i = 0; i < mGuildModel.guildList.Count; i++)
            {
                print(i);
                m_looper.AddElementVO(mGuildModel.guildList[i]);
            }
            m_looper.StartLoop();
        }


        public override void OnShow(object data)
        {
            mGuildModel.DoGetGuildListAsk();
        }

        /// <summary>
        /// Destroys everything under grid and flags the UIGrid to lay out its remaining children
        /// again.
        /// </summary>
        private void onUpdateGuildList()
        {
            MyTools.DestroyChildren(grid);
            grid.GetComponent<UIGrid>().repositionNow = true;
        }

        public override void OnHide()
        {
            Common.facade.RemoveResponder(this);
        }
    }

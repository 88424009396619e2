/*
 * Member list tab. OnShow requests the guild members, and the mv_guild_members_succ reply rebuilds
 * the looper from GuildModel.guildMembersList. mdic maps each member Id to the same VO object the
 * looper shows, so job changes and kicks can find a row's data by Id. Each row's btn_operate child
 * opens GuildOperateWin for that member. The responder registers itself in Awake and unregisters
 * in OnHide.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class GuildPlayerWinMediator : GWindow, INoticeResponder
    {
        private GuildModel mGuildModel;

        public UIDraggableLooper m_looper;
        private GuildMembersVO mvo;

        /// <summary>
        /// Ids to the member objects held by the looper. It is cleared and refilled together with
        /// the looper.
        /// </summary>
        private Dictionary<int,GuildMembersVO> mdic;

        private ChairmanModel mChairmanModel;

        private IList<string> _noticeList = new string[]{
            "mv_guild_members_succ","mv_down_player_job_succ","mv_up_player_job_succ","mv_get_transfer_chairman_succ",
            "mv_get_kick_out_guild_succ",
        };

        private void Awake()
        {
            mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
            mChairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;
            mdic = new Dictionary<int, GuildMembersVO>();
            Common.facade.RegisterResponder(this);
        }

        public IList<string> NotificationList()
        {
            return _noticeList;
        }

        public void NotifyHandler(INotification note)
        {
            switch (note.Type)
            {
                case "mv_guild_members_succ":
                    updateItem();
                    break;
                case "mv_down_player_job_succ":
                    // The job-change bodies are unboxed as int, while the kick body is a string
                    // that gets parsed. The senders must supply these types.
                    updateJob((int)note.Body);
                    break;
                case "mv_up_player_job_succ":
                    updateJob((int)note.Body);
                    break;
                case "mv_get_transfer_chairman_succ":
                    updateItem();
                    break;
                case "mv_get_kick_out_guild_succ":
                    onKickOutSucc(note.Body as string);
                    break;
            }
        }

        private void onKickOutSucc(string str)
        {
            int kickId = int.Parse(str);
            Debug.Log(kickId);
            if (mdic.ContainsKey(kickId))
            {
                // The row is removed by the same VO object that mdic holds, so the looper can
                // match it.
                m_looper.RemoveElementVO(mdic[kickId]);
                mdic.Remove(kickId);

                for (int i = 0; i < m_looper.elementsList.Count; i++)
                {
                    // Click handlers are assigned with = on each remaining row's btn_operate. This
                    // replaces any earlier handler instead of adding another.
                    UIEventListener.Get(m_looper.elementsList[i].transform.Find("btn_operate").gameObject).onClick = onOperateClick;
                }
            }
        }

        private void updateJob(int Id)
        {
            if (mdic.ContainsKey(Id))
            {
                // The shared VO is updated in place. Every row is then reassigned its own vo so
                // the setter redraws its labels.
                mdic[Id].job = mChairmanModel.otherCurjob;
                refreshElemntChangeJob();
            }
        }

        private void refreshElemntChangeJob()
        {
            for (int i = 0; i < m_looper.elementsList.Count; i++)
            {
                var element = m_looper.elementsList[i].GetComponent<GuildPlayerItem>();
                var vo = element.vo as GuildMembersVO;
                // Assigning vo to itself re-runs the GuildPlayerItem setter. That redraws the row
                // with the updated job.
                element.vo = element.vo;
            }
        }

        private void updateItem()
        {
            // The looper and the dictionary are both cleared first, so a repeated reply does not
            // duplicate rows. Dictionary.Add throws if the list holds the same Id twice.
            m_looper.Clear();
            mdic.Clear();
            m_looper.isJumpBack = false;
            m_looper.elementPrefabName = "UI/Guild/GuildPlayerItem";
            for (int i = 0; i < mGuildModel.guildMembersList.Count; i++)
            {

                m_looper.AddElementVO(mGuildModel.guildMembersList[i]);
                mdic.Add(mGuildModel.guildMembersList[i].Id, mGuildModel.guildMembersList[i]);
            }
            // Rows exist in elementsList only after StartLoop, so the click handlers are bound
            // after it.
            m_looper.StartLoop();
            for (int i = 0; i < m_looper.elementsList.Count; i++)
            {

                UIEventListener.Get(m_looper.elementsList[i].transform.Find("btn_operate").gameObject).onClick =onOperateClick;
            }
        }

        private void onOperateClick(GameObject go)
        {
            // The clicked object must be a direct child of the GuildPlayerItem, because the item
            // is found through transform.parent.
            var vo = go.transform.parent.GetComponent<GuildPlayerItem>().vo as GuildMembersVO;
            Common.ui.SwitchWin("UI/Guild/GuildOperateWin", vo.Id,false);
        }

        public override void OnShow(object data)
        {
            mGuildModel.DoGetGuildMembersAsk();
        }

        public override void OnHide()
        {
            m_looper.Clear();
            mdic.Clear();
            Common.facade.RemoveResponder(this);
        }
}

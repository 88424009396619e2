/*
 * Social hub menu that routes to the friend list, invitation code, guild and guild-list windows,
 * and back to the main UI. The guild and guild-list buttons are blocked with a level tip while
 * lvfunctionDic gives a required level for GLvId.Crusade above the player's level. The Crusade and
 * FriendNum push counts drive two numbered badges, which are refreshed on show and on each
 * mv_push_msg_succ.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;

public class GayMenuMediator : GWindow, INoticeResponder {

    public GameObject m_tip_friend;
    public GameObject m_tip_guild;

    public UILabel m_tip_numfriend;
    public UILabel m_tip_numguild;

    private PushMsgModel mPushMsgModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;

    public GameObject m_btn_back;
    public GameObject m_btn_paiming; 



	private IList<string> _noticeList = new string[]{NotifyConst.mv_push_msg_succ};

	private void Awake ()
	{
		// These three buttons are found by child name, so renaming btn_friends, btn_gold or
		// btn_union in the prefab makes Find return null here.
		UIEventListener.Get (transform.Find ("btn_friends").gameObject).onClick+= onFriendsClick;
		UIEventListener.Get (transform.Find ("btn_gold").gameObject).onClick+= onGlodClick;
		UIEventListener.Get (transform.Find ("btn_union").gameObject).onClick+= onGuildClick;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_paiming).onClick += onbtn_paimingClick; 

        mPushMsgModel = Common.facade.RetrieveModel(ConstKey.PushMsgModel) as PushMsgModel;
        mPlayerModel = Common.facade.RetrieveModel(ConstKey.PlayerModel) as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel(ConstKey.StaticDataModel) as StaticDataModel;

	}
    private void onbtn_paimingClick(GameObject go)
    {
        // With no Crusade entry the check is skipped and the window opens; for example, a required
        // level of 15 with the player at 12 shows the tip and returns, while level 15 opens it.
        if (mStaticDataModel.lvfunctionDic.ContainsKey((int)GLvId.Crusade))
        {
            if (mStaticDataModel.lvfunctionDic[(int)GLvId.Crusade] > mPlayerModel.playerVO.level)
            {
                ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[(int)GLvId.Crusade] + "级开放", false);
                return;
            }
        }
        Common.ui.SwitchWin("UI/Guild/Guildlistmywin");
    }
	private void onBackClick (GameObject go)
	{
        Common.ui.SwitchWin("UI/MainUI/MainUI");
    }
	
	private void onGuildClick(GameObject go)
	{
        if (mStaticDataModel.lvfunctionDic.ContainsKey((int)GLvId.Crusade))
        {
            if (mStaticDataModel.lvfunctionDic[(int)GLvId.Crusade] > mPlayerModel.playerVO.level)
            {
                ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[(int)GLvId.Crusade] + "级开放", false);
                return;
            }
        }
        // GuildEnter goes out on the gevent channel before the window switches.
        Common.facade.SendNotification(NotifyConst.gevent, EGuideEvent.GuildEnter);
        Common.ui.SwitchWin("UI/Guild/GuildWin");
	}
	
	private void onFriendsClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Gay/GayListWin");
	}
	
    private void onGlodClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Share/InvitationCodeWin");
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case NotifyConst.mv_push_msg_succ:
                SetPrompt();
                break;
        }
    }

    public override void OnShow(object data)
    {
        SetPrompt();

        // SocialEnter is sent on every show, after the badges are set.
        Common.facade.SendNotification(NotifyConst.gevent, EGuideEvent.SocialEnter);
    }

    private void SetPrompt()
    {
        // Both badges are hidden first, so a count that fell to zero or left pushMsgDic hides its
        // badge.
        m_tip_guild.SetActive(false);
        m_tip_friend.SetActive(false);

        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgType.Crusade))
        {
            int num = mPushMsgModel.pushMsgDic[(int)PushMsgType.Crusade];
            if (num > 0)
            {
                // The badge shows the raw count; for example, 3 pending shows 3.
                m_tip_numguild.text = num.ToString();
                m_tip_guild.SetActive(true);
            }
        }

        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgType.FriendNum))
        {
            int num = mPushMsgModel.pushMsgDic[(int)PushMsgType.FriendNum];
            if (num > 0)
            {
                m_tip_numfriend.text = num.ToString();
                m_tip_friend.SetActive(true);
            }
        }
    }
}

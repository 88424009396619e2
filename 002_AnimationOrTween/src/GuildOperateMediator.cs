/*
 * Detail window for one guild member, with chairman actions: promote, demote, kick, transfer, send
 * a message, and open guild info. OnShow stores the member Id and fills the labels from
 * GuildModel.guildMembersList. Every action sends a ChairmanModel request for that Id. The
 * matching success notifications either refresh the job label or show a tip, and for kick and
 * transfer the tip's callback goes back to the previous window.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class GuildOperateMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_up;
    public GameObject m_btn_down;
    public GameObject m_btn_kick;
    public GameObject m_btn_tran;
    public GameObject m_btn_back;
    public GameObject m_btn_send;
    public GameObject m_btn_info;

    public UILabel m_txt_nick;
    public UILabel m_txt_lv;
    public UILabel m_txt_job;
    public UILabel m_txt_day;
    public UILabel m_txt_honor;
    public UILabel m_txt_time;
    public UILabel m_txt_news;

    public UITexture m_t_face;
    public UIInput m_input_news;

    private GuildModel mGuildModel;
    private ChairmanModel mChairmanModel;
    /// <summary>
    /// Member id set in OnShow. All ChairmanModel requests from this window target it.
    /// </summary>
    private int Id;

    private IList<string> _noticeList = new string[]
    {
        "mv_get_kick_out_guild_succ","mv_down_player_job_succ","mv_up_player_job_succ","mv_get_transfer_chairman_succ","mv_get_send_news_to_player_succ"
    };

    private void Awake()
    {
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        mChairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;
        UIEventListener.Get(m_btn_up).onClick += onUpClick;
        UIEventListener.Get(m_btn_down).onClick += onDownClick;
        UIEventListener.Get(m_btn_kick).onClick += onKickClick;
        UIEventListener.Get(m_btn_tran).onClick += onTranClick;
        UIEventListener.Get(m_btn_info).onClick += onInfoClick;
        UIEventListener.Get(m_btn_send).onClick += onSendClick;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    

    private void Update()
    {
        
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBack(this.gameObject);
    }

    private void onSendClick(GameObject go)
    {
        // The message sent is the text of the m_txt_news label.
        mChairmanModel.DoGetSendNewsToPlayerAsk(Id, m_txt_news.text);
    }

    private void onTranClick(GameObject go)
    {
        Alert.ShowAlert(callBackTran, "真的要转让会长么？", false);
    }

    /// <summary>
    /// Alert callback that takes an int. Only isOk equal to 1 sends the transfer request, and any
    /// other value cancels. The overload without parameters below is the tip callback used after
    /// success.
    /// </summary>
    private void callBackTran(int isOk)
    {
        if (isOk == 1)
        {
            mChairmanModel.DoGetTransferChairmanAsk(Id);
        }
    }

    private void onInfoClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Guild/GuildInfoWin", false);
    }

    

    private void onKickClick(GameObject go)
    {
        Alert.ShowAlert(callBackRemove, "真的要踢出公会么？", false);
    }

    private void callBackRemove(int isOk)
    {
        // Only 1 from the alert confirms the kick.
        if (isOk == 1)
        {
            mChairmanModel.DoGetKickOutGuildAsk(Id);
        }
    }

    private void onDownClick(GameObject go)
    {
        mChairmanModel.DoGetDownPlayerjobAsk(Id);
    }

    private void onUpClick(GameObject go)
    {
        mChairmanModel.DoGetUpPlayerjobAsk(Id);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_kick_out_guild_succ":
                onkickOutSucc();
                break;
            case "mv_down_player_job_succ":
                onDownJobSucc();
                break;
            case "mv_up_player_job_succ":
                onUpJobSucc();
                break;
            case "mv_get_transfer_chairman_succ":
                onTranSucc();
                break;
            case "mv_get_send_news_to_player_succ":
                onSendNewsSucc();
                break;
        }
    }

    private void onSendNewsSucc()
    {
        ShowTip.CallShowTip(null, Lang.Get(Lang.guild_send_tip), false);
    }

    private void onTranSucc()
    {
        ShowTip.CallShowTip(callBackTran, Lang.Get(Lang.guild_tran_tip), false);
    }

    private void callBackTran()
    {
        Common.ui.WinBack(this.gameObject);
    }

    
    private void onUpJobSucc()
    {
        // otherCurjob is read from ChairmanModel when the success arrives. The label and the tip
        // therefore show the job the server just set.
        m_txt_job.text = mChairmanModel.otherCurjob;
        ShowTip.CallShowTip(null, "提升到【" + mChairmanModel.otherCurjob + "】成功", false);
    }

    private void onDownJobSucc()
    {
        m_txt_job.text = mChairmanModel.otherCurjob;
        ShowTip.CallShowTip(null, "降低到【" + mChairmanModel.otherCurjob + "】成功", false);
    }

    private void onkickOutSucc()
    {
        // Kick and transfer success both leave this window from the tip's callback, because the
        // shown member no longer fits the action list.
        ShowTip.CallShowTip(callBackKick, Lang.Get(Lang.guild_kick_tip), false);
    }

    private void callBackKick()
    {
        Common.ui.WinBack(this.gameObject);
    }

    public override void OnShow(object data)
    {
        // data must be a non-null value whose text parses as an int.
        Id = int.Parse(data.ToString());
        updateInfo();
    }

    private void updateInfo()
    {
        // Linear search by Id that stops at the first match. If no member matches, the labels keep
        // whatever values they had, and OnHide leaves them empty.
        foreach (GuildMembersVO member in mGuildModel.guildMembersList)
        {
            if (member.Id == Id)
            {
                m_txt_day.text = member.joinday + "天";
                m_txt_honor.text = member.honorcount.ToString();
                m_txt_job.text = member.job;
                m_txt_lv.text = member.lv.ToString();
                m_txt_nick.text = member.nick;
                m_txt_time.text = member.lasttime;
                // The head texture loads through a callback, so the face may update after the
                // labels.
                Common.res.GetHead(member.avatar, delegate(UnityEngine.Object asset)
                {
                    m_t_face.FastDrawTexture(asset as Texture);
                });
                break;
            }

        }
    }

    public override void OnHide()
    {
        m_txt_day.text = string.Empty;
        m_txt_honor.text = string.Empty;
        m_txt_job.text = string.Empty;
        m_txt_lv.text = string.Empty;
        m_txt_nick.text = string.Empty;
        m_txt_time.text = string.Empty;
        m_txt_news.text = string.Empty;
    }
}

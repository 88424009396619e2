/*
 * Shows the player's guild, the player's own standing in it, and the actions the player's rights
 * allow. The window registers for notices in Awake and removes itself in OnHide. OnShow asks
 * GuildModel for the guild data, and the reply notice fills every label and sets which buttons are
 * visible. Leaving and dissolving each go through a yes/no alert before the request is sent:
 * leaving goes through GuildModel, dissolving through ChairmanModel.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using Game.FrameWork;

public class MyGuildMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_manage;
    public GameObject m_btn_exit;
    public GameObject m_btn_dis;
    public GameObject m_btn_notice;
    public UILabel m_txt_name;
    public UITexture m_t_avatar;
    public UILabel m_txt_lv;
    public UILabel m_txt_num;
    public UILabel m_txt_cnick;
    public UILabel m_txt_clv;
    public UILabel m_txt_honor;
    public UILabel m_txt_notice;

    public UILabel m_txt_selfnick;
    public UILabel m_txt_selflv;
    public UILabel m_txt_curjob;
    public UILabel m_txt_curhonor;
    public UILabel m_txt_nextjob;
    public UITexture m_t_selfhead;

    private GuildModel mGuildModel;
    private PlayerModel playerModel;
    private ChairmanModel chairmanModel;

    //------------------------------- MVC ---------------------------

    public MyGuildMediator()
    {
    }
    IList<string> _noticeList = new string[]
    {
        "mv_get_my_guild_list_succ",
        "mv_get_notice_update_succ"
    };

    //------------------------------- MONO ---------------------------

    void Awake()
    {
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        playerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        chairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;

        // Pairs with RemoveResponder in OnHide.
        Common.facade.RegisterResponder(this);

        UIEventListener.Get(m_btn_dis).onClick += onDissolveGuildClick;
        UIEventListener.Get(m_btn_exit).onClick += onExitGuildClick;
        UIEventListener.Get(m_btn_manage).onClick += onManageGuildClick;
        UIEventListener.Get(m_btn_notice).onClick += onNoticeClick;
    }
    //------------------------------- CallBack ---------------------------
    void onNoticeClick(GameObject go)
    {
        // Passes the current notice text to the popup, which shows it and can save a new one.
        Common.ui.OpenPopUpWin("UI/Guild/G_NoticePop", mGuildModel.myGuild.notice, false);
    }

    void onManageGuildClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Guild/ManageGuildWin");
    }
    void onExitGuildClick(GameObject go)
    {
        Alert.ShowAlert(callBackExit, "真的要退出公会么？", false);
    }
    void callBackExit(int isOk)
    {
        // The alert passes 1 for yes; anything else sends nothing.
        if (isOk == 1)
        {
            mGuildModel.DoGetExitGuildAsk();
        }

    }
    void onDissolveGuildClick(GameObject go)
    {
        Alert.ShowAlert(callBackDis, "真的要解散公会么？", false);
    }
    void callBackDis(int isOk)
    {
        if (isOk == 1)
        {
            chairmanModel.DoGetDissolveGuildAsk();
        }

    }
    //------------------------------- MVC ---------------------------

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {

        switch (note.Type)
        {
            case "mv_get_my_guild_list_succ":
                // The body must be a list of at least three strings; see UpdateVo.
                onGetMyGuildBack(note.Body as List<string>);
                break;
            case "mv_get_notice_update_succ":
                onGetNoticeUpdateSucc();
                break;
        }
    }

    void onGetNoticeUpdateSucc()
    {
        m_txt_notice.text = mGuildModel.myGuild.notice.ToString();
    }

    void onGetMyGuildBack(List<string> list)
    {
        // Labels are filled first, then the bit mask myright decides the buttons: with 192, bits
        // 128 and 64 are set, so notice and manage show; bit 4096 is clear, so exit shows and
        // dissolve hides.
        UpdateVo(list);
        // 添加权限
        // 公告
        if ((mGuildModel.myGuildInfo.myright & 128) == 128)
        {
            m_btn_notice.SetActive(true);
        }
        else
        {
            m_btn_notice.SetActive(false);
        }
        // 管理
        if ((mGuildModel.myGuildInfo.myright & 64) == 64)
        {
            m_btn_manage.SetActive(true);
        }
        else
        {
            m_btn_manage.SetActive(false);
        }
        // 解散
        if ((mGuildModel.myGuildInfo.myright & 4096) == 4096)
        {
            // Dissolve and exit never show together: a holder of bit 4096 can only dissolve.
            m_btn_dis.SetActive(true);
            m_btn_exit.SetActive(false);
        }
        else
        {
            m_btn_exit.SetActive(true);
            m_btn_dis.SetActive(false);
        }
    }


    void UpdateVo(List<string> list)
    {
        m_txt_name.text = mGuildModel.myGuild.name;
        // The avatar is assigned inside the callback, when the loader hands back the asset.
        Common.res.GetGuildHead(mGuildModel.myGuild.avatar, (asset) =>
        {
            m_t_avatar.mainTexture = asset as Texture;
        });
        m_txt_lv.text = "Lv " + mGuildModel.myGuild.lv;
        m_txt_num.text = "团员数量" + mGuildModel.myGuild.num + "/" + mGuildModel.myGuild.maxnum;
        m_txt_cnick.text = mGuildModel.myGuild.cnick;
        m_txt_clv.text = mGuildModel.myGuild.clv.ToString();

        m_txt_honor.text = mGuildModel.myGuild.honorcount.ToString();
        m_txt_notice.text = mGuildModel.myGuild.notice.ToString();

        // 本人工会信息
        m_txt_selfnick.text = playerModel.baseProps.nick;
        m_txt_selflv.text = "Lv " + playerModel.heroVO.lv;
        // The list supplies, in order, the texts for current job, current honor and next job;
        // fewer than three entries throws.
        m_txt_curjob.text = list[0];
        m_txt_curhonor.text = list[1];
        m_txt_nextjob.text = list[2];
        Common.res.GetHead(playerModel.playerVO.headId, (asset) =>
        {
            m_t_selfhead.mainTexture = asset as Texture;
        });
    }

    public override void OnShow(object data)
    {
        mGuildModel.DoGetMyGuildListAsk();
    }
    public override void OnHide()
    {
        // Undoes the registration made in Awake.
        Common.facade.RemoveResponder(this);
    }
}

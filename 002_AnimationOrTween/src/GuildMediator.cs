/*
 * Hosts the guild screen as a tab bar whose five tabs each load a separate guild sub-window into
 * m_tab_object. OnShow only asks GuildModel for the initial guild data. The mv_get_init_guild_succ
 * reply then decides which tabs are visible and selects one, and selecting a tab fires
 * onTabChange, which swaps the loaded child window. Creating, exiting or dissolving a guild all
 * re-request that same initial data, so the tab layout is rebuilt from one place. The red tip on
 * the guild button is recomputed by SetPrompt whenever rights or pushed-message counts may have
 * changed.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class GuildMediator : GWindow, INoticeResponder
{
    public UIImageButton m_btn_list;    //公会列表    
    public UIImageButton m_btn_myguild; //我的公会
    public UIImageButton m_btn_members; //公会成员
    public UIImageButton m_btn_affairs;  //公会事务
    public UIImageButton m_btn_apply;    //公会申请
    public GameObject m_btn_back;
    public GameObject m_tab_object;
    public GameObject m_tip_guild;

    /// <summary>
    /// The sub-window currently loaded into m_tab_object. It stays null until the first
    /// asynchronous tab load finishes.
    /// </summary>
    public GWindow m_cur_win;
    private GuildModel mGuildModel;
    public UITabGroup m_btn_tabgroup;
    private PushMsgModel mPushMsgModel;

    /// <summary>
    /// Notification types this responder handles in NotifyHandler. A type must be listed here and
    /// also matched in the switch to have any effect.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "mv_get_init_guild_succ","mv_get_dissolve_guild_succ","mv_create_guild_succ","mv_exit_guild_succ","mv_push_msg_succ","mv_get_transfer_chairman_succ",
        "mv_get_apply_argee_succ","mv_get_apply_refuse_succ","mv_get_news_content_succ"
        
    };

    private void Awake()
    {
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;

        mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;

        // Tab buttons are bound to ids 1-5 here. The ids are what SetSelectTab and onTabChange use
        // later.
        initTabGroup();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Gay/GayMenuWin");
    }

    /// <summary>
    /// Hides the previous sub-window and destroys its objects before loading the new prefab, so at
    /// most one tab's content sits under m_tab_object. m_cur_win is only replaced inside the load
    /// callback, after the new object exists.
    /// </summary>
    private void onTabClick(string uri)
    {
        if (m_cur_win != null)
        {
            m_cur_win.OnHide();
        }
        MyTools.DestroyChildren(m_tab_object);
        Common.res.AddChild(m_tab_object, uri, delegate(GameObject go)
        {
            m_cur_win = go.GetComponent<GWindow>();
            m_cur_win.OnShow(null);
        });
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_init_guild_succ":
                onGetInitGuildBack();
                break;
            case "mv_get_dissolve_guild_succ":
                onDissolveBack();
                break;
            // Creating a guild re-requests the initial guild data, the same as exit and dissolve
            // do. The tabs are then rebuilt by onGetInitGuildBack.
            case "mv_create_guild_succ":
                onMyGuildClick();
                break;
            case "mv_exit_guild_succ":
                onExitGuildBack();
                break;
            case "mv_push_msg_succ":
                SetPrompt();
                break;
            case "mv_get_transfer_chairman_succ":
                onTransfer();
                break;
            case "mv_get_apply_refuse_succ":
                SetPrompt();
                break;
            case "mv_get_apply_argee_succ":
                SetPrompt();
                break;
            case "mv_get_news_content_succ":
                // The body is expected to be the news text. A non-string body arrives as null
                // through the as cast.
                onGetNewsSucc(note.Body as string);
                break;
        }
    }

    private void onGetNewsSucc(string str)
    {
        Common.ui.OpenPopUpWin("UI/Guild/G_NewsPop", str, false);
    }

    /// <summary>
    /// After a chairman transfer, the local player's rights may have changed. So the apply tab's
    /// visibility and the tip are recomputed from bit value 4 of myright.
    /// </summary>
    private void onTransfer()
    {
        if ((mGuildModel.myGuildInfo.myright & 4) == 4)
        {
            m_btn_apply.gameObject.SetActive(true);
        }
        else
        {
            m_btn_apply.gameObject.SetActive(false);
        }
        SetPrompt();
    }

    /// <summary>
    /// The tip is hidden first and shown only when three things hold: rights include bit 4,
    /// pushMsgDic has key 15, and its count is above 0. For example, a count of 0 or a missing key
    /// leaves it hidden.
    /// </summary>
    private void SetPrompt()
    {
        m_tip_guild.SetActive(false);
        if ((mGuildModel.myGuildInfo.myright & 4) == 4 && mPushMsgModel.pushMsgDic.ContainsKey(15))
        {
            var num = mPushMsgModel.pushMsgDic[15];
            if (num > 0)
            {
                m_tip_guild.SetActive(true);
            }
        }
    }

    private void onExitGuildBack()
    {
        mGuildModel.DoGetInitGuildAsk();
    }

    private void onMyGuildClick()
    {
        mGuildModel.DoGetInitGuildAsk();
    }

    private void onDissolveBack()
    {
        mGuildModel.DoGetInitGuildAsk();
    }

    private void onGetInitGuildBack()
    {
        // With an empty guild name, only the list tab stays visible and tab 1 is selected.
        // Otherwise, all tabs except apply are shown, and apply follows bit 4 of the rights.
        if (mGuildModel.myGuildInfo.name.Equals(string.Empty))
        {
            m_btn_list.gameObject.SetActive(true);
            m_btn_myguild.gameObject.SetActive(false);
            m_btn_members.gameObject.SetActive(false);
            m_btn_affairs.gameObject.SetActive(false);
            m_btn_apply.gameObject.SetActive(false);
            m_btn_tabgroup.SetSelectTab(1);
        }
        else
        {
            m_btn_list.gameObject.SetActive(true);
            m_btn_myguild.gameObject.SetActive(true);
            m_btn_members.gameObject.SetActive(true);
            m_btn_affairs.gameObject.SetActive(true);
            if ((mGuildModel.myGuildInfo.myright & 4) == 4)
            {
                m_btn_apply.gameObject.SetActive(true);
            }
            else
            {
                m_btn_apply.gameObject.SetActive(false);
            }
            // fromnight makes this one reply select tab 4 instead of tab 2. The flag is then
            // cleared, so later replies go back to tab 2.
            if (!mGuildModel.fromnight)
            {
                m_btn_tabgroup.SetSelectTab(2);
            }
            else
            {
                m_btn_tabgroup.SetSelectTab(4);
                mGuildModel.fromnight = false;
            }
            // News content is requested only on the branch with a guild name. Its reply opens the
            // news popup through onGetNewsSucc.
            mGuildModel.DoGetNewsContentAsk();
        }
        SetPrompt();
    }

    public override void OnShow(object data)
    {
        mGuildModel.DoGetInitGuildAsk();
    }

    public override void OnHide()
    {
        // Unused assets are unloaded before the current tab is hidden and its objects destroyed.
        Resources.UnloadUnusedAssets();
        // m_cur_win is null until a tab has loaded, so it is hidden only when present.
        if (m_cur_win != null)
        {
            m_cur_win.OnHide();
        }
        MyTools.DestroyChildren(m_tab_object);
    }

    private void initTabGroup()
    {
        m_btn_tabgroup.AppendTabButton(m_btn_list, 1);
        m_btn_tabgroup.AppendTabButton(m_btn_myguild, 2);
        m_btn_tabgroup.AppendTabButton(m_btn_members, 3);
        m_btn_tabgroup.AppendTabButton(m_btn_affairs, 4);
        m_btn_tabgroup.AppendTabButton(m_btn_apply, 5);
        m_btn_tabgroup.onChange = onTabChange;
    }

    private void onTabChange(object value)
    {
        switch (int.Parse(value.ToString()))
        {
            case 1:
                onTabClick("UI/Guild/GuildListWin");
                break;
            case 2:
                onTabClick("UI/Guild/MyGuildWin");
                break;
            case 3:
                onTabClick("UI/Guild/GuildPlayerWin");
                break;
            case 4:
                onTabClick("UI/Guild/GuildAffairsWin");
                break;
            case 5:
                onTabClick("UI/Guild/GuildApplyWin");
                break;
        }
    }





}

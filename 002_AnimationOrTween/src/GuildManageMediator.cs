/*
 * Chairman screen for editing the guild's logo and motto. Awake looks up the guild and chairman
 * models, wires the back button and builds ten logo buttons into a tab group. Showing the screen
 * loads the current motto and avatar from the guild model's myGuild and selects that logo. Tab
 * changes update the chosen index and the preview. The back button saves both through the chairman
 * model, and the save-success notice switches to the guild window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class GuildManageMediator : GWindow, INoticeResponder
{

    private IList<string> _noticeList = new string[]
		{
			normNotifications.mv_get_manage_guild_succ
		};

    public GameObject m_btn_back;
    public GameObject grid;
    public UITexture m_t_avatar;
    public UILabel m_txt_motto;
    /// <summary>
    /// Logo index, 0 to 9 as built by SetLogos; sent when saving.
    /// </summary>
    private int cur_avatar;
    public UITabGroup m_tab_group;
    public UIInput m_input_motto;
    private GuildModel mGuildModel;
    private ChairmanModel mChairmanModel;

    private void Awake()
    {
        mGuildModel     = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        mChairmanModel  = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;
        UIEventListener.Get(this.m_btn_back).onClick += this.onSaveBackClick;
        SetLogos();
    }

    void Update()
    {

    }

    private void onSaveBackClick(GameObject go) 
    {
        // Trims spaces from both ends of the motto before sending it with the chosen logo index.
        mChairmanModel.DoGetManageGuildAsk(cur_avatar, this.m_txt_motto.text.Trim());
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case normNotifications.mv_get_manage_guild_succ:
                Common.ui.SwitchWin("UI/Guild/GuildWin");
                break;
        }
    }
    private void onInitPage() 
    {
        m_txt_motto.text  = mGuildModel.myGuild.motto;
        cur_avatar        = mGuildModel.myGuild.avatar;
        Common.res.GetGuildHead(cur_avatar, (asset) =>
        {
            m_t_avatar.mainTexture = asset as Texture;
        });
        // Selects the saved avatar's tab, which matches a button only if the avatar is one of the
        // ten indexes built in SetLogos.
        m_tab_group.SetSelectTab(cur_avatar);
    }

    //设置logo
    private void SetLogos()
    {
        GameObject span     = grid;
        // Ten logos, 0 through 9; each index is both the head-image id and the tab value.
        for (int j = 0; j <= 9; j++)
        {
            GameObject logo = Common.res.AddChildLocal(span, "UI/Guild/btn_logo");
            Common.res.GetGuildHead(j, (asset) =>
            {
                // The callback captures this pass's logo, so each texture lands on its own button.
                logo.transform.Find("t_head").GetComponent<UITexture>().mainTexture = asset as Texture;
            });
            UIImageButton logoClip = logo.GetComponent<UIImageButton>();
            m_tab_group.AppendTabButton(logoClip, j);
            logo.AddComponent<UIDragPanelContents>();
        }
        m_tab_group.onChange = this.onTabChange;
        span.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onTabChange(System.Object value)
    {
        cur_avatar = int.Parse(value.ToString());
        // Besides storing the index, a tab change also reloads the large preview texture for the
        // new logo.
        Common.res.GetGuildHead(cur_avatar, (asset) =>
        {
            m_t_avatar.mainTexture = asset as Texture;
        });
    }
    

    public override void OnShow(object data)
    {
        onInitPage();
    }

    public override void OnHide() 
    {

    }
}

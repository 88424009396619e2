/*
 * Drives a guild-creation popup. Awake looks up the guild and static-data models, wires the
 * create, cancel and card clicks, and builds ten logo buttons into a tab group. Each time the
 * popup is shown, it fills the level and cost labels from the guild model's build requirement,
 * resets the chosen logo to index 0 and shows the required card. Tab changes store the picked logo
 * index, and the create click sends that index with the name and motto. A create-success notice
 * closes the popup, and hiding it destroys the grid's children.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class CreateGuildPopMediator : GWindow, INoticeResponder
{
    /// <summary>
    /// Notice types this popup answers to, returned by NotificationList; NotifyHandler handles only
    /// the create-success notice.
    /// </summary>
    private IList<string> _noticeList = new string[]
		{
			normNotifications.mv_create_guild_succ
		};

    public GameObject m_btn_create;
    public GameObject m_btn_cancel;
    public GameObject grid;
    public UILabel m_txt_lv;
    public UILabel m_txt_cost;
    public UILabel m_txt_name;
    public UILabel m_txt_motto;
    public UITabGroup m_tab_group;
    /// <summary>
    /// Index of the chosen logo, 0 to 9 from the tab values set in SetLogos; reset to 0 on each
    /// show.
    /// </summary>
    private int cur_avatar;
    private GuildModel mGuildModel;
    private StaticDataModel mStaticDataModel;

    public SmallCardBase mSmallCardBase;
    public UIInput m_input_motto;
  
    private void Awake()
    {
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		UIEventListener.Get(this.m_btn_cancel).onClick += this.onCancelClick;
		UIEventListener.Get(this.m_btn_create).onClick += this.onCreateClcik;
		UIEventListener.Get(this.mSmallCardBase.gameObject).onClick += this.onSmallCardClick;
		SetLogos();
    }

    private void onSmallCardClick(GameObject go)
    {

        // Only a card that has data opens the big-card popup, and the clicked object's
        // SmallCardBase supplies that data.
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    void Update()
    {

    }

    
    private void onCreateClcik(GameObject go)
    {
        // Reads the name and motto from the labels and passes the logo index last stored by
        // onTabChange or onInitPage.
        mGuildModel.DoGetCreateGuildAsk(m_txt_name.text, m_txt_motto.text, cur_avatar);
    }
    private void onCancelClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case normNotifications.mv_create_guild_succ:
                Common.ui.ClosePopUpWin(winName);
				break;
        }
    }

    public override void OnShow(object data)
    {
        onInitPage();
    }

    private void onInitPage() 
    {
        m_txt_lv.text       = mGuildModel.guildBuildNeed.lvneed.ToString();
        m_txt_cost.text     = mGuildModel.guildBuildNeed.cost.ToString();
        // Resetting here and selecting tab 0 keeps the stored index and the highlighted logo in
        // step.
        cur_avatar          = 0;
        m_tab_group.SetSelectTab(cur_avatar);
        mSmallCardBase.vo   = mStaticDataModel.InitCardVoById(mGuildModel.guildBuildNeed.cId);
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
    }


    //设置logo
    private void SetLogos()
    {
        GameObject span = grid;
        // Builds ten logos, indexes 0 through 9 inclusive; each index is both the head-image id
        // and the tab value.
        for (int j = 0; j <= 9; j++)
        {
            GameObject logo = Common.res.AddChildLocal(span, "UI/Guild/btn_logo");
            // The head texture arrives in a callback, so the lambda captures this loop pass's own
            // logo object.
            Common.res.GetGuildHead(j, (asset) =>
            {
                logo.transform.Find("t_head").GetComponent<UITexture>().mainTexture = asset as Texture;
            });
            UIImageButton logoClip = logo.GetComponent<UIImageButton>();
            m_tab_group.AppendTabButton(logoClip, j);
            logo.AddComponent<UIDragPanelContents>();
        }
        m_tab_group.onChange = this.onTabChange;
        // Asks the UIGrid to lay out the newly added children.
        span.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onTabChange(System.Object value)
    {
        // Tab values are the loop indexes from SetLogos, so parsing their text gives back 0 to 9.
        cur_avatar = int.Parse(value.ToString());
    }
}

/*
 * Guild browser that lists all guilds or search results and lets a player without a guild apply to
 * one or create one. Showing it requests the guild list, and the list-success and search-success
 * notices rebuild the looper from the model's guildList or searchGuildList. Apply buttons and the
 * create button appear only when myGuildInfo.name is empty. An apply click hides that row's button
 * and sends the application by guild name. The apply-success notice is accepted but changes
 * nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class GuildListWinMediator : GWindow , INoticeResponder
{
	private IList<string> _noticeList = new string[]
		{
            normNotifications.mv_get_guild_list_succ,
            normNotifications.mv_apply_guild_succ,
            normNotifications.mv_search_guild_succ
		};
    public GameObject m_btn_create;
    public GameObject m_btn_search;
    public UILabel m_ipt_search;
    private GuildModel mGuildModel;
    public UIDraggableLooper m_looper;

	private void Awake()
	{
		mGuildModel = Common.facade.RetrieveModel ("GuildModel") as GuildModel;
		Common.facade.RegisterResponder (this);
        // Assignment rather than += keeps a single handler on each button.
        UIEventListener.Get(this.m_btn_search).onClick = this.onSearchClick;
        UIEventListener.Get(this.m_btn_create).onClick = this.onCreateClick;
	}

    void onCreateClick(GameObject go)
    {
        Common.ui.OpenPopUpWin("UI/Guild/CreatGuildPop",null,false);
    }

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch(note.Type)
		{
		    case normNotifications.mv_get_guild_list_succ :
                onGetGuildListBack();
				break;
			case normNotifications.mv_apply_guild_succ:
				// Listed so the notice is accepted, but nothing on screen is updated.
				break;
            case normNotifications.mv_search_guild_succ:
                onGetSearchClick();
                break;
		}
	}

    //搜索公会回调
    private void onGetSearchClick()
    {
        m_looper.Clear();
        m_looper.isJumpBack = false;
        m_looper.elementPrefabName = "UI/Guild/GuildListItem";
        for (int i = 0; i < mGuildModel.searchGuildList.Count; i++)
        {
            // Same rule as the full list: rows get apply buttons only when the player's own guild
            // name is empty.
            if (mGuildModel.myGuildInfo.name.Equals(string.Empty))
            {
                mGuildModel.searchGuildList[i].isShowAddBtn = true;
            }
            else
            {
                mGuildModel.searchGuildList[i].isShowAddBtn = false;
            }
            m_looper.AddElementVO(mGuildModel.searchGuildList[i]);
        }
        // Handlers are bound after StartLoop because the row objects exist only from then on.
        m_looper.StartLoop();
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            UIEventListener.Get(m_looper.elementsList[i].transform.Find("btn_add").gameObject).onClick = this.onApplyClick;
        }
    }

    //搜索公会
    private void onSearchClick(GameObject go)
    {
        // Sends the label text as it stands; the results come back through the search-success
        // notice.
        mGuildModel.onGetSearchGuildAsk(m_ipt_search.text);
    }

    //公会列表回调
    private void onGetGuildListBack()
    {
        // Hidden first and shown again only when no guild name is set for the player.
        this.m_btn_create.SetActive(false);
        if (mGuildModel.myGuildInfo.name.Equals(string.Empty))
        {
            this.m_btn_create.SetActive(true);
        }
		m_looper.Clear();
		m_looper.isJumpBack = false;
		m_looper.elementPrefabName = "UI/Guild/GuildListItem";
        for (int i = 0; i < mGuildModel.guildList.Count; i++)
        {
            if (mGuildModel.myGuildInfo.name.Equals(string.Empty))
            {
                mGuildModel.guildList[i].isShowAddBtn = true;
            }
            else
            {
                mGuildModel.guildList[i].isShowAddBtn = false;
            }
            m_looper.AddElementVO(mGuildModel.guildList[i]);
		}
		m_looper.StartLoop ();
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            UIEventListener.Get(m_looper.elementsList[i].transform.Find("btn_add").gameObject).onClick = this.onApplyClick;
        }
    }

    private void onApplyClick(GameObject go) 
    {
        // Takes the row from the button's parent, so btn_add must be a direct child of the row.
        GuildListItem item = go.transform.parent.GetComponent<GuildListItem>();
        GuildVO vo = item.vo as GuildVO;
        vo.isShowAddBtn = false;
        // Reassigning runs the setter again, which hides the apply button at once.
        item.vo = vo;
        mGuildModel.DoGetApplyGuildAsk(vo.name);
    }

	public override void OnShow(object data)
	{
		mGuildModel.DoGetGuildListAsk ();
	}

	public override void OnHide()
	{
        Common.facade.RemoveResponder(this);
        // Clears the rows so the next show starts from an empty looper.
        m_looper.Clear();
	}
	
}

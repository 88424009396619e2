/*
 * Lists VIP entries in a popup. OnShow asks the store model for the list, and the reply notice
 * rebuilds one VIPShowItem row per entry in the grid. Each row's vo setter picks the icon and
 * formats the remaining time.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class VIPShowItem : MonoBehaviour
{
    public UISprite m_s_icon;
    public UILabel m_txt_title;
    public UILabel m_txt_time;
    public UILabel m_txt_info;

    private VipItemVO mvo;
    /// <summary>
    /// The setter fills the row at once, so the UI fields must be assigned first. An icon ends in
    /// _0 when lasttime is 0 and in _1 otherwise, as in vip_3_1.
    /// </summary>
    public VipItemVO vo 
    {
        get
        {
           return mvo;
        }
        set
        {
            mvo = value;
            string icon = "vip_"+mvo.vipId;
            if (mvo.lasttime == 0)
            {
                m_txt_time.text = string.Empty;
                icon += "_0";
            }
            else
            {
                icon += "_1";
                setTime(mvo.lasttime);
            }

			m_s_icon.spriteName = icon;
			m_txt_title.text = mvo.name;
			m_txt_info.text = mvo.des;
        }
    }

    /// <summary>
    /// Values up to 60 show as seconds only. Larger values show days, hours and minutes, leaving
    /// out zero parts and dropping seconds. Example: 3700 gives "1小时1分钟".
    /// </summary>
    private void setTime(int time)
    {
        m_txt_time.text = string.Empty;
        if (time <= 60)
        {
            m_txt_time.text += time + "秒";
            return;
        }

		int day = System.TimeSpan.FromSeconds(time).Days; //剩余天数
		int hour = System.TimeSpan.FromSeconds(time).Hours;//剩余小时
		int minute = System.TimeSpan.FromSeconds(time).Minutes;//剩余分钟

		if (day > 0)
		{
			m_txt_time.text += day + "天";
		}
		if (hour > 0)
		{
			m_txt_time.text += hour + "小时";
		}
		if (minute > 0)
		{
			m_txt_time.text += minute + "分钟";
		}
    }
}

public class VIPShowListPOPMediator : GWindow,INoticeResponder
{
    private StoreModel mStoreModel;

    IList<string> _noticeList = new string[] { "mv_get_vip_list_succ" };
	public GameObject grid;
	public GameObject m_back_btn;
	public GameObject m_buy_btn;

    void Awake()
    {
        mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
		UIEventListener.Get(m_back_btn).onClick += onBackClick;
		UIEventListener.Get(m_buy_btn).onClick += onBuyClick;
    }


	/// <summary>
	/// Switches to the buy window before closing this popup.
	/// </summary>
	void onBuyClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Store/MallBuyWin");
		Common.ui.ClosePopUpWin(winName);
	}

	void onBackClick(GameObject go)
	{
		Common.ui.ClosePopUpWin(winName);
	}

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_vip_list_succ":
                onListSucc();
                break;
        }
    }

    void onListSucc()
    {
		MyTools.DestroyChildren(grid);

		foreach (VipItemVO vivo in mStoreModel.vipList)
		{
			GameObject itemVip = Common.res.AddChildLocal( grid, "UI/Store/VIPShowItem", true);

			VIPShowItem item = itemVip.GetComponent<VIPShowItem>();

			itemVip.AddComponent<UIDragPanelContents>();
			item.vo = vivo;
			
		}

		grid.GetComponent<UIGrid>().repositionNow = true;
    }
    
    public override void OnShow(object data)
    {
        mStoreModel.DoGetVIPListAsk();
    }
    public override void OnHide()
    {
		// Destroys the rows, then unloads assets that are no longer referenced.
		MyTools.DestroyChildren(grid.gameObject);
		Resources.UnloadUnusedAssets();
    }
}

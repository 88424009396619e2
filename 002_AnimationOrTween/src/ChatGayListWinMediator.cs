/*
 * A window that lists the player's gays and opens their chat or info windows. OnShow asks GayModel
 * for the list. When mv_gay_list_update arrives, the old items are destroyed and one GayItem is
 * built for each entry in GayModel.gayDic. Each item's head and chat buttons are wired to handlers
 * that find the GayItem through the button's parent. OnHide destroys the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;

public class ChatGayListWinMediator : GWindow, INoticeResponder 
{
	#region INoticeResponder implementation
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) {
			case "mv_gay_list_update":
				onUpdateGayList();
				break;
		}
	}
	#endregion
	
	private IList<string> _noticeList = new string[]{"mv_gay_list_update"};
	
	public GameObject m_btn_back;	
	
	public GameObject grid;
	
	private GayModel mGayModel;
	private PlayerModel mPlayerModel;
	/// <summary>
	/// Maps each vo.id to its list item. Dictionary.Add throws if two entries share an id.
	/// </summary>
	private Dictionary<int, GayItem> mGayItemDic;
	
	public UIDraggablePanel m_drag_panel;
		
	/// <summary>
	/// The back button is wired once here, not on every OnShow.
	/// </summary>
	private void Awake() {
		mGayModel = Common.facade.RetrieveModel("GayModel") as GayModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mGayItemDic = new Dictionary<int, GayItem>();
        UIEventListener.Get (m_btn_back).onClick += onBack;
	}
    
	private void onBack(GameObject go) {
        Common.ui.SwitchWin("UI/Mail/MailWin");
	}
	
	private GayVO mvo;
	
    /// <summary>
    /// The old children are destroyed and the scroll is reset before new items are added, so
    /// repeated updates do not pile up entries.
    /// </summary>
    private void onUpdateGayList ()
	{
		Dictionary<int, GayVO> dic = mGayModel.gayDic;		
		MyTools.DestroyChildren(grid);
		m_drag_panel.ResetPos();
		mGayItemDic.Clear();
		foreach(GayVO vo in dic.Values) {
			GameObject go = Common.res.AddChildLocal(grid, "UI/Gay/GayItem");	
			GayItem pm = go.GetComponent<GayItem>();
			go.AddComponent<UIDragPanelContents>();
			
			pm.vo = vo;			
			pm.setChat();
			
			UIEventListener.Get(pm.m_card_head).onClick += onHeadClick;
			UIEventListener.Get(pm.m_btn_chat).onClick += onChatClick;
			
			mGayItemDic.Add(vo.id, pm);
		}		
		// Tells the grid to lay out the new children again.
		grid.GetComponent<UIGrid>().repositionNow = true;
	}
	
	/// <summary>
	/// The button sits directly under the GayItem object, so its parent holds the row's data.
	/// </summary>
	private void onChatClick(GameObject go) {
		GayVO vo = go.transform.parent.GetComponent<GayItem>().vo;
        Common.ui.SwitchWin("UI/Chat/ChatEditWin", vo);
	}
	
	private void onHeadClick(GameObject go) {
		Common.ui.SwitchWin("UI/Gay/GayInfoWin", go.transform.parent.GetComponent<GayItem>().vo);
	}
	
    public override void OnShow(object data)
    {
		mGayModel.DoGetGayListAsk();		
	}
	
	public override void OnHide()
	{
		mGayItemDic.Clear();
		MyTools.DestroyChildren(grid);
	}
}

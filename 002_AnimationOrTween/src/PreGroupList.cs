/*
 * Shows a top-ten ranking list for ArenaModel.ranktype. OnShow requests the data, and the
 * mv_get_top10_succ notification rebuilds the grid from RankTOP10VOList. OnHide resets the panel
 * and destroys the rows.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class PreGroupList : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public GameObject list;
	private ArenaModel mArenaModel;
	public UIDraggablePanel m_drag_panel;
	
	//消息通知列表
	private IList<string> _noticeList = new string[]{"mv_get_top10_succ"};
	
	void Awake() {
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		UIEventListener.Get(this.m_btn_back).onClick = this.onBackClick;
	}
	
	//打开窗口
	public override void OnShow(object data) {
		this.mArenaModel.DoGetPVPTOP10Ask(this.mArenaModel.ranktype);
	}
	
	private void InitPage(){
		m_drag_panel.ResetPos();
		MyTools.DestroyChildren(list);
		foreach (RankTOP10ListVO typeVO in this.mArenaModel.RankTOP10VOList){
			// ranktype % 3 picks the row prefab: 1 is 1v1, 2 is 2v2 and 0 is 3v3. For example,
			// ranktype 5 gives 2v2 rows.
			if(this.mArenaModel.ranktype % 3 == 1){
				GameObject item = Common.res.AddChildLocal(list, "UI/Arena/Rank1v1Item");
				Rank1v1Item rankGroupItem = item.GetComponent<Rank1v1Item>();
				// UIDragPanelContents lets a drag that starts on a row scroll the panel.
				item.AddComponent<UIDragPanelContents>();
				// Setting vo fills the row's labels and starts its head loads.
				rankGroupItem.vo = typeVO;
			}else if(this.mArenaModel.ranktype % 3 == 2){
				GameObject item = Common.res.AddChildLocal(list, "UI/Arena/Rank2v2Item");
				Rank2v2Item rankGroupItem = item.GetComponent<Rank2v2Item>();
				item.AddComponent<UIDragPanelContents>();
				rankGroupItem.vo = typeVO;
			}else if(this.mArenaModel.ranktype % 3 == 0){
				GameObject item = Common.res.AddChildLocal(list, "UI/Arena/Rank3v3Item");
				Rank3v3Item rankGroupItem = item.GetComponent<Rank3v3Item>();
				item.AddComponent<UIDragPanelContents>();
				rankGroupItem.vo = typeVO;
			}
		}
		// Tells the UIGrid to lay out the newly added children on its next update.
		list.GetComponent<UIGrid>().repositionNow = true;
	}
	
	//关闭窗口
	public override void OnHide(){
	    m_drag_panel.ResetPos();
		MyTools.DestroyChildren(list);
	}
	
	//注册消息通知
	public  IList<string> NotificationList(){
		return this._noticeList;
	}
	
	//处理消息通知
	public  void NotifyHandler(INotification note){
		switch(note.Type){
		case "mv_get_top10_succ":
			this.InitPage();
			break;
		}	
	}
	
	private void onBackClick(GameObject go){
		Common.ui.WinBackToPre(gameObject);
	}
}

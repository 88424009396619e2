/*
 * Battle record list. OnShow requests the records, the record notice adds one NewRecordItem row
 * per battleList entry and lays out the grid once, and OnHide destroys the rows. Clicking a row's
 * show button sends that record's id to the model. The matching show notice is received here but
 * triggers no action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
public class NewrecordWinmediator : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public GameObject grid;
	MeetingModel mMeetingModel;
	
	IList<string> _noticeList = new string[] {
		"mv_battle_record_succ",
		"mv_show_battle_record_succ"
	};
	
	public NewrecordWinmediator()
	{
	}
	
	void Awake()
	{
		mMeetingModel = Common.facade.RetrieveModel ("MeetingModel") as MeetingModel;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/MeetingFightWin");
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{	
		switch (note.Type) {
		case "mv_battle_record_succ":
			onGetBattleRecord();
			break;
		case "mv_show_battle_record_succ":
			break;
		}
	}
	private void onGetBattleRecord()
	{
		// Rows are appended without clearing the grid; previous rows are removed only by OnHide.
		foreach (MeetingBattleRecordVO vo in mMeetingModel.battleList) {

			GameObject obj = Common.res.AddChildLocal (grid, "UI/Corsair/NewRecordItem");
			NewRecordItem script = obj.GetComponent<NewRecordItem>();
			obj.AddComponent<UIDragPanelContents>();
			script.vo = vo;
			UIEventListener.Get (script.m_btn_show).onClick += onShowClick;
		}
		grid.GetComponent<UIGrid> ().repositionNow = true;
	}
	private void onShowClick(GameObject go)
	{
		// The show button must be a direct child of the row root that holds NewRecordItem.
		mMeetingModel.DoGetShowBattleRecordAsk (go.transform.parent.GetComponent<NewRecordItem> ().vo.id);
	}

	public override void OnShow(object data)
	{
		mMeetingModel.DoGetMeetingBattleRecordAsk ();
	}
	
	public override void OnHide()
	{
		MyTools.DestroyChildren (grid);
	}
}

/*
 * Battle record list. OnShow asks BattleRecordModel for records, and the success notification
 * rebuilds the grid with one FightingItem per record. Each item's open and share buttons send that
 * record's id back to the model, and a share success shows a tip. Hiding the window clears the
 * grid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class FightingWinMediator : GWindow , INoticeResponder
{
	private IList<string> _noticeList = new string[]{
		NoticeConst.mv_get_battle_record_succ,
		NoticeConst.mv_share_battle_record_succ
		};
	private BattleRecordModel mBattleRecordModel;

	public GameObject grid;
	public GameObject m_btn_back;

	void Awake()
	{
		mBattleRecordModel = Common.facade.RetrieveModel ("BattleRecordModel") as BattleRecordModel;
		UIEventListener.Get (m_btn_back).onClick += this.onBackClick;
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
		
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) {
		case NoticeConst.mv_get_battle_record_succ:
			this.onGetBattleRecordList ();
			break;
		case NoticeConst.mv_share_battle_record_succ:
			ShowTip.CallShowTip (null, Lang.Get (Lang.battle_record_alert), false);
			break;
		}
	}

	void onGetBattleRecordList()
	{
		MyTools.DestroyChildren (grid.gameObject);
		for (int i = 0; i < mBattleRecordModel.battleRecordList.Count; i++) {
			BattleRecordVO vo = mBattleRecordModel.battleRecordList [i];
			// Copied on each pass so each callback sees its own index; the item for the last index
			// triggers the grid reposition.
			int index = i;
			// Items are created in a callback, so the grid can fill after this loop returns.
			Common.res.AddChild (grid, "UI/BattleRecord/FightingItem", delegate (GameObject go) {
				GameObject item = go;
				FightingItem fightItem = item.GetComponent<FightingItem> ();
				item.AddComponent<UIDragPanelContents> ();
				fightItem.UpDateVO (vo);
				UIEventListener.Get (item.transform.Find ("btn_open").gameObject).onClick += this.onFightClick;
				UIEventListener.Get (item.transform.Find ("btn_push").gameObject).onClick += this.onPushClick;

				if (index ==  mBattleRecordModel.battleRecordList.Count - 1) {
					grid.GetComponent<UIGrid> ().repositionNow = true;
				}
			});
		}
	}

	void onPushClick(GameObject go)
	{
		// The button's parent carries the FightingItem whose record id is sent.
		mBattleRecordModel.DoGetShareBattleRecordAsk (go.transform.parent.GetComponent<FightingItem>().mvo.id);
	}

	void onFightClick(GameObject go)
	{
		mBattleRecordModel.DoGetShowBattleRecordAsk (go.transform.parent.GetComponent<FightingItem>().mvo.id);
	}

	void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Menu/MenusWin");
	}

	public override void OnShow (object data)
	{
		mBattleRecordModel.DoGetBattleRecordAsk ();
	}

	public override void OnHide ()
	{
		MyTools.DestroyChildren (grid.gameObject);
	}
}

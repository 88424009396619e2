/*
 * Chip window. OnShow asks ChipModel for the player's card chips, and the success notice fills a
 * looping scroller with one element per ChipList entry and shows the chip count from the player
 * data. A props-update notice refreshes only that count. OnHide clears the scroller and unloads
 * unused assets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MyChipMediator : GWindow, INoticeResponder
{
	public UILabel m_txt_num;
	public GameObject m_btn_back;
	ChipModel mChipModel;
	PlayerModel mPlayerModel;

	public UIDraggableLooper m_looper;

	IList<string> _noticeList = new string[] {
		"mv_get_my_card_chip_succ",
		"mv_player_props_update_succ"
	};

	public MyChipMediator()
	{
	}

	void Awake()
	{
		mChipModel = Common.facade.RetrieveModel ("ChipModel") as ChipModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

		UIEventListener.Get (m_btn_back).onClick += onBackClick;
	}


	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre (this.gameObject);
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(INotification note)
	{
		switch (note.Type) {
		case "mv_get_my_card_chip_succ":
			onMyCardChipSucc ();
			break;
		case "mv_player_props_update_succ":
			m_txt_num.text = mPlayerModel.playerVO.wsuipian.ToString();
			break;
		}
	}

	void onMyCardChipSucc()
	{
		m_txt_num.text = mPlayerModel.playerVO.wsuipian.ToString();

		// Clear runs before the prefab and elements are set, so a repeated notice rebuilds the
		// scroller rather than appending to it. StartLoop comes last, after every element has been
		// added.
		m_looper.Clear ();
		m_looper.isJumpBack = false;
		m_looper.elementPrefabName = "UI/Chip/ChipMyCard";

		for (int i = 0; i < mChipModel.ChipList.Count; i++) {
			m_looper.AddElementVO(mChipModel.ChipList[i]);
		}
		m_looper.StartLoop ();
	}
	
	public override void OnShow(object data)
	{
		mChipModel.DoGetMyCardChipAsk ();
	}
	
	public override void OnHide()
	{
		m_looper.Clear();
		Common.res.UnloadUnusedAssets();
	}
}

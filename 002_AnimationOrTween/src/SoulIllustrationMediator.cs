/*
 * Shows the rune collection, one force per tab, and grays the runes the player lacks. Awake keeps
 * the static runes at level 0 as the list, and OnShow asks the illustrations model for owned
 * runes. The resulting notice attaches the tab handler and selects tab 4. Each tab change filters
 * the list by the rune's own forces value into the looper, and a click opens the big rune popup.
 * OnHide detaches the handler and clears the looper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;
using PureMVC;

public class SoulIllustrationMediator : GWindow , INoticeResponder
{
	public GameObject m_btn_back;
	StaticDataModel mStaticModel;
	public UIImageButton m_btn_force1;
	public UIImageButton m_btn_force2;
	public UIImageButton m_btn_force3;
	public UIImageButton m_btn_force4;
	public GameObject grid;
	public UITabGroup m_btn_tabgroup;
	public UIDraggableLooper m_looper;
	IllustrationsModel mIllustrationsModel;
	IList<string> _noticeList = new[] { "mv_get_rune_Illustration_succ" };

	void Awake ()
	{
		mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mIllustrationsModel = Common.facade.RetrieveModel("IllustrationsModel") as IllustrationsModel;
		initTabGroup();
		onInitData();
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}

	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Illustration/IllustrationsMenusWin");
	}

	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type) {
		case "mv_get_rune_Illustration_succ":
			onRuneIllustration ();
			break;
		default:
			break;
		}
	}

	void onRuneIllustration ()
	{
		m_btn_tabgroup.onChange = onTabChange;
		m_btn_tabgroup.SetSelectTab (4);
	}

	void onInitData ()
	{
		mIllustrationsModel.listRuneVo.Clear ();
		foreach (RuneStaticVO vo in mStaticModel.runeStaticDic.Values) {
			// Entries at any other level are left out of the collection list.
			if(vo.lvl == 0){
				mIllustrationsModel.listRuneVo.Add (vo);
			}
			
			mIllustrationsModel.listRuneVo.Sort (EFormula.RuneStaticSortStarASC);
		}
	}



	void initTabGroup ()
	{
		// Tab values are the force numbers. They are appended in the order 4, 2, 3, 1, and tab 4
		// is selected when the data arrives.
		m_btn_tabgroup.AppendTabButton (m_btn_force4,4);
		m_btn_tabgroup.AppendTabButton (m_btn_force2,2);
		m_btn_tabgroup.AppendTabButton (m_btn_force3,3);
		m_btn_tabgroup.AppendTabButton (m_btn_force1,1);
	}

	void onTabChange (object value)
	{
		Common.res.UnloadUnusedAssets();
		int force = int.Parse(value.ToString());
		onUpdateRunes(force);
	}
	
	void onUpdateRunes(int force)
	{
		m_looper.Clear();
		m_looper.elementPrefabName = "UI/Rune/RuneSlotBase";
		m_looper.elementUpdateCall = updateCardLockState;
		for (int i = 0; i < mIllustrationsModel.listRuneVo.Count; i++) {
			// Runes carry forces directly, unlike cards, which read it from localVO.
			if(force == mIllustrationsModel.listRuneVo[i].forces)
			{
				m_looper.AddElementVO(mIllustrationsModel.listRuneVo[i]);
			}
		}
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			UIEventListener.Get(m_looper.elementsList[i]).onClick = onItemClick;
		}
	}
	
	void updateCardLockState(GameObject go)
	{
		RuneSoltBase runeSoltBase = go.GetComponent<RuneSoltBase>();
		// A rune shows in color when runeIdList has its id, and is grayed otherwise.
		if(mIllustrationsModel.runeIdList.Contains((runeSoltBase.vo as RuneStaticVO).id)){
			runeSoltBase.IsGray = false;
		}else{
			runeSoltBase.IsGray = true;
		}
	}

	void onItemClick (GameObject go)
	{
		if (go.GetComponent<RuneSoltBase>().vo != null) {
			Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin",go.GetComponent<RuneSoltBase>().vo,false);
		}
	}

	public override void OnShow (object data)
	{
		mIllustrationsModel.DoGetRuneIllustrationAsk();
	}

	public override void OnHide ()
	{
		m_btn_tabgroup.onChange = null;
		// Hiding clears both the grid children and the looper, then asks the resource manager to
		// unload unused assets.
		MyTools.DestroyChildren (grid);
		m_looper.Clear ();
		Common.res.UnloadUnusedAssets();
	}
}

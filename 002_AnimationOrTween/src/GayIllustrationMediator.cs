/*
 * Shows the card collection, one force per tab, and grays the cards the player lacks. Awake builds
 * the full list once from static cards with display 1, sorted by star, and OnShow asks the
 * illustrations model for owned cards. The tab handler is attached and tab 1 selected only when
 * that notice arrives; a tab change then filters the list by force into the looper. OnHide
 * detaches the handler, so each showing waits for the data again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;
using PureMVC;

public class GayIllustrationMediator : GWindow , INoticeResponder
{
	public GameObject m_btn_back;
	StaticDataModel mStaticModel;
	public UITabGroup m_btn_tabgroup;
	public UIImageButton m_btn_force1;
	public UIImageButton m_btn_force2;
	public UIImageButton m_btn_force3;
	public UIImageButton m_btn_force4;
	public UIImageButton m_btn_force5;
	public UIDraggableLooper m_looper;
	IllustrationsModel mIllustrationsModel;
	public GameObject grid;
	IList<string> _noticeList = new[] { "mv_get_card_illustration_succ" };

	void Awake ()
	{
		mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mIllustrationsModel = Common.facade.RetrieveModel("IllustrationsModel") as IllustrationsModel;
		initTabGroup();
		initData();
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}

	void initData(){
		mIllustrationsModel.listCardVo.Clear();
		foreach (CardStaticVO vo in mStaticModel.cardStaticDic.Values) {
			if(vo.display == 1)
			{
				CardVO cardvo = mStaticModel.InitCardVoById(vo.id);
				mIllustrationsModel.listCardVo.Add(cardvo);
			}
		}
		mIllustrationsModel.listCardVo.Sort(EFormula.CardSortStarASC);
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
		case "mv_get_card_illustration_succ":
			onCardIllustration();
			break;
		default:
			break;
		}
	}

	void onCardIllustration ()
	{
		// onChange stays null until here, so tab changes build no list before the owned-card data
		// has arrived.
		m_btn_tabgroup.onChange = onTabChange;
		m_btn_tabgroup.SetSelectTab (1);
	}

	void initTabGroup ()
	{
		// Tab values are the force numbers compared with localVO.forces. The append order 5, 2, 1,
		// 4, 3 does not depend on those values.
		m_btn_tabgroup.AppendTabButton (m_btn_force5,5);
		m_btn_tabgroup.AppendTabButton (m_btn_force2,2);
		m_btn_tabgroup.AppendTabButton (m_btn_force1,1);
		m_btn_tabgroup.AppendTabButton (m_btn_force4,4);
		m_btn_tabgroup.AppendTabButton (m_btn_force3,3);
	}

	void onTabChange (object value)
	{
		Common.res.UnloadUnusedAssets();
		// The tab value arrives as an object and is parsed from its string form, so 3 becomes
		// force 3.
		int force = int.Parse(value.ToString());
		onUpdateHeads(force);
	}
	
	void onUpdateHeads(int force)
	{
		m_looper.Clear();
		m_looper.elementPrefabName = "UI/Card/CardHeadStar";
		m_looper.elementUpdateCall = updateCardLockState;
		for (int i = 0; i < mIllustrationsModel.listCardVo.Count; i++) {
			if(force == mIllustrationsModel.listCardVo[i].localVO.forces)
			{
				m_looper.AddElementVO(mIllustrationsModel.listCardVo[i]);
			}
		}
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			// Assigned with = rather than +=, so an element that already had a click handler keeps
			// only this one.
			UIEventListener.Get(m_looper.elementsList[i]).onClick = onItemClick;
		}
	}
	
	void updateCardLockState(GameObject go)
	{
		CardHeadStar cardHeadBase = go.GetComponent<CardHeadStar>();
		// Cards whose id is in the owned list show in color, and all others are grayed.
		if(mIllustrationsModel.cardIdList.Contains((cardHeadBase.vo as CardVO).id)){
			cardHeadBase.IsGray = false;
		}else{
			cardHeadBase.IsGray = true;
		}
	}

	void onItemClick (GameObject go)
	{
		if (go.GetComponent<CardHeadStar>().vo != null) {
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<CardHeadStar>().vo ,false);
		}
	}

	public override void OnShow (object data)
	{
		mIllustrationsModel.DoGetCardIllustrationAsk();
	}

	public override void OnHide ()
	{
		m_btn_tabgroup.onChange = null;
		MyTools.DestroyChildren (grid);
		m_looper.Clear ();
		Common.res.UnloadUnusedAssets();
	}
}

/*
 * Lets the player pick a portrait from owned cards, and shows their name and code. OnShow fills
 * the labels, loads the current portrait and requests the owned heads. The matching notice
 * attaches the tab handler and selects tab 1, which lists the cards of that force. Clicking an
 * owned card only previews its portrait through curHeadLId. The save button sends a change request
 * when the preview differs from the stored portrait, and on success a tip leads back to the main
 * UI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;
using PureMVC;

public class HeadChangeMediator : GWindow , INoticeResponder
{
	public UITabGroup m_btn_tabgroup;
	public UIImageButton m_btn_force1;
	public UIImageButton m_btn_force2;
	public UIImageButton m_btn_force3;
	public UIImageButton m_btn_force4;
	public UIImageButton m_btn_force5;
	public GameObject m_btn_saveback;
	StaticDataModel mStaticModel;
	PlayerModel mPlayerModel;
	public UIDraggableLooper m_looper;
	public UITexture m_t_face;
	public UILabel m_txt_name;
	public UILabel m_txt_code;
	public GameObject m_btn_bind;
	public GameObject m_btn_modify;
	IllustrationsModel mIllustrationsModel;
	IList<string> _noticeList = new[] { "mv_get_head_change_succ" ,"mv_get_self_head_succ"};
	/// <summary>
	/// Holds the previewed portrait id. It is -1 until OnShow copies in the player's current one.
	/// </summary>
	private int curHeadLId = -1;

	void Awake ()
	{
		// The bind button is hidden when this Common flag equals 1.
		if (Common.tencentPay == 1) {
			m_btn_bind.SetActive (false);
		}
		mStaticModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mPlayerModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
		mIllustrationsModel = Common.facade.RetrieveModel ("IllustrationsModel") as IllustrationsModel;
		UIEventListener.Get (m_btn_saveback).onClick += onSaveBackClick;
		UIEventListener.Get (m_btn_bind).onClick += onBindClick;
		UIEventListener.Get (m_btn_modify).onClick += onModifyClick;
		initTabGroup ();
		onInitData ();
	}

	void onModifyClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Login/ModifyNickWin");
	}

	void onBindClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/LoginRegister/BindStatusWin");
	}

	void onSaveBackClick (GameObject go)
	{
		// With no change it leaves at once. Otherwise the request carries the id less 20000, so
		// 20015 sends 15, and leaving waits for the success tip.
		if (curHeadLId != mPlayerModel.playerVO.headlId) {
			mIllustrationsModel.DoGetHeadChangeAsk (curHeadLId - 20000);
		} else {
			Common.ui.SwitchWin ("UI/MainUI/MainUI");
		}
	}

	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type) {
		case "mv_get_head_change_succ":
			// The window switches only when the tip calls onGetHeadCheage back.
			ShowTip.CallShowTip(onGetHeadCheage,Lang.Get(Lang.Illustration_head_tip),false);
			break;
		case "mv_get_self_head_succ":
			onSelfHead();
			break;
		default:
			break;
		}
	}

	void onGetHeadCheage ()
	{
		Common.ui.SwitchWin("UI/MainUI/MainUI");
	}

	void onSelfHead ()
	{
		m_btn_tabgroup.onChange = onTabChange;
		m_btn_tabgroup.SetSelectTab (1);
	}

	/// <summary>
	/// Built once in Awake from static cards with display 1, sorted by star, into the model's head
	/// list.
	/// </summary>
	void onInitData ()
	{
		mIllustrationsModel.listHeadVo.Clear ();
		foreach (CardStaticVO vo in mStaticModel.cardStaticDic.Values) {
			if (vo.display == 1) {
				CardVO cardvo = mStaticModel.InitCardVoById (vo.id);
				mIllustrationsModel.listHeadVo.Add (cardvo);
			}
		}
		mIllustrationsModel.listHeadVo.Sort (EFormula.CardSortStarASC);
	}

	void initTabGroup ()
	{
		m_btn_tabgroup.AppendTabButton (m_btn_force1,1);
		m_btn_tabgroup.AppendTabButton (m_btn_force2,2);
		m_btn_tabgroup.AppendTabButton (m_btn_force3,3);
		m_btn_tabgroup.AppendTabButton (m_btn_force4,4);
		m_btn_tabgroup.AppendTabButton (m_btn_force5,5);
	}

	void onTabChange (object value)
	{
		Common.res.UnloadUnusedAssets();
		int force = int.Parse(value.ToString());
		onUpdateHeads(force);
	}
	
	void onUpdateHeads(int force)
	{
		m_looper.Clear();
		m_looper.elementPrefabName = "UI/Card/CardHeadBase";
		m_looper.elementUpdateCall = updateHeadLockState;
		for (int i = 0; i < mIllustrationsModel.listHeadVo.Count; i++) {
			if(force == mIllustrationsModel.listHeadVo[i].localVO.forces)
			{
				m_looper.AddElementVO(mIllustrationsModel.listHeadVo[i]);
			}
		}
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			UIEventListener.Get(m_looper.elementsList[i]).onClick = onItemClick;
		}
	}
	
	void updateHeadLockState(GameObject go)
	{
		CardHeadBase cardHeadBase = go.GetComponent<CardHeadBase>();
		int cardId = (cardHeadBase.vo as CardVO).id;
		// A card counts as owned when headDic has its id. A nonzero stored value is also passed to
		// SetSuperCard, while 0 skips that call.
		if(mIllustrationsModel.headDic.ContainsKey(cardId)){
			cardHeadBase.IsGray = false;
			if(mIllustrationsModel.headDic[cardId] != 0){
				cardHeadBase.SetSuperCard(mIllustrationsModel.headDic[cardId]);
			}
		}else{
			cardHeadBase.IsGray = true;
		}
	}

	void onItemClick (GameObject go)
	{
		if (go.GetComponent<CardHeadBase>().vo != null) {
			// Grayed cards cannot be chosen.
			if(!go.GetComponent<CardHeadBase>().IsGray){
			curHeadLId = (go.GetComponent<CardHeadBase>().vo as CardVO).localVO.headlId;
			// The shown texture is unloaded before the new one is requested. The new texture is
			// set in the callback when GetHeadL delivers it.
			Common.res.UnloadAsset(m_t_face.mainTexture);
			Common.res.GetHeadL (curHeadLId, (asset) => {
				m_t_face.mainTexture = asset as Texture;
			});
			}
		}
	}

	public override void OnShow (object data)
	{
		mIllustrationsModel.DoGetSelfHeadAsk();
		onInitPage();
	}

	void onInitPage ()
	{
		m_txt_code.text = mPlayerModel.baseProps.fcode;
		m_txt_name.text = mPlayerModel.baseProps.serverName;
		curHeadLId = mPlayerModel.playerVO.headlId;
		Common.res.UnloadAsset(m_t_face.mainTexture);
		Common.res.GetHeadL (curHeadLId, (asset) => {
			m_t_face.mainTexture = asset as Texture;	
		});
	}
	public override void OnHide ()
	{
		m_btn_tabgroup.onChange = null;
		m_looper.Clear ();
		// The portrait texture is released on hide, and each OnShow loads it again.
		Common.res.UnloadAsset(m_t_face.mainTexture);
		Common.res.UnloadUnusedAssets();
	}
}

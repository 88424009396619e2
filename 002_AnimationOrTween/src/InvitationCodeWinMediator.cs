/*
 * Shows the player's invitation code, how many friends they have invited, and one card built from
 * static data with id 250. Awake fetches the player and static-data models and wires three
 * buttons. OnShow then fills the labels and the card through initPanel, so the models must already
 * be retrieved. Clicking the card opens a pop-up with its value object, back switches windows, and
 * the free button only shows a tip.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;


public class InvitationCodeWinMediator : GWindow
{

	public GameObject m_card;
	public UILabel m_txt_fcode;
	public UILabel m_txt_num;
	public GameObject m_btn_back;
	public GameObject m_btn_free;
	//data
	private PlayerModel mPlayerModel;
	private StaticDataModel mStaticDataModel;

	// Use this for initialization
	void Awake () {
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		UIEventListener.Get(m_btn_back).onClick += onBack;
		UIEventListener.Get(m_card).onClick += onCardClick;
		UIEventListener.Get(m_btn_free).onClick += onFreeBack;
	}

	private void onFreeBack(GameObject go){
		ShowTip.CallShowTip(null, Lang.Get(Lang.not_open_tip), false);
	}

	private void onCardClick(GameObject go){
		// The card's vo is set only in initPanel, so before the first show it is null and a click
		// does nothing.
		if(go.GetComponent<BigCard>().vo != null){
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<BigCard>().vo, false);
		}
	}

	private void onBack(GameObject go){
		Common.ui.SwitchWin("UI/Gay/GayMenuWin");
	}


	#region 界面响应方法
	public override void OnShow(object data)
	{
		initPanel();
	}


	public override void OnHide()
	{
	}
	#endregion

	private void initPanel(){
		m_txt_fcode.text = mPlayerModel.baseProps.fcode;
		m_txt_num.text = "已邀请"+mPlayerModel.playerVO.inviteNum+"位好友";

		CardVO vo = mStaticDataModel.InitCardVoById(250);
		m_card.GetComponent<BigCard>().vo = vo;
	}
}

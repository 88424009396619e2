/*
 * Lets the player pick a 1v1, 2v2 or 3v3 mode for the arena tier stored in ArenaModel.pvpStar,
 * which RankListWinMediator sets before it opens this window. Each pick first checks
 * ArenaModel.operate. It then writes ArenaModel.pathId so the next window knows which event to
 * load, and then switches window. OnShow marks the mode the player has joined, read from
 * ArenaModel.pvpId, and chooses the tier sprite.
 */
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankApplyWinMediator : GWindow, INoticeResponder
{
	
	public enum PvpType{
		vs11,
		vs22,
		vs33
	}
	
	#region Mediator members
	/// <summary>
	/// This list is empty, so the mediator subscribes to no notifications and NotifyHandler has
	/// nothing to handle.
	/// </summary>
	private IList<string> _noticeList = new string[] {};
	private ArenaModel mArenaModel;
	#endregion

	#region UI feilds

	public UISprite m_s_star;
	public UILabel m_txt_state1;
	public UILabel m_txt_state2;
	public UILabel m_txt_state3;
	
	public GameObject m_btn_1v1;
	public GameObject m_btn_1v1_icon;
	public GameObject m_btn_2v2;
	public GameObject m_btn_2v2_icon;
	public GameObject m_btn_3v3;
	public GameObject m_btn_3v3_icon;
	
	public GameObject m_btn_back;
	
	#endregion
	
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
		// The button and its icon share one handler, so tapping either opens the same mode.
		UIEventListener.Get(m_btn_1v1).onClick = on1v1Click;
		UIEventListener.Get(m_btn_1v1_icon).onClick = on1v1Click;
		UIEventListener.Get(m_btn_2v2).onClick = on2v2Click;
		UIEventListener.Get(m_btn_2v2_icon).onClick = on2v2Click;
		UIEventListener.Get(m_btn_3v3).onClick = on3v3Click;
		UIEventListener.Get(m_btn_3v3_icon).onClick = on3v3Click;
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		
	}
	
	private void on1v1Click(GameObject go)
	{
		// When operate is set, sign-up has closed. The tip's callback sends the player back to the
		// tier list instead of opening the mode.
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		// pathId must be written before the switch, because the next window reads it when it is
		// shown.
		setPathId(PvpType.vs11);
		Common.ui.SwitchWin("UI/Arena/RankApply1v1Win");
	}
	
	private void on2v2Click(GameObject go)
	{
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		setPathId(PvpType.vs22);
		// A player already signed up for this mode goes to the team window; anyone else goes to
		// the team list to find or create a team.
		if(isSignUp(PvpType.vs22)){
			Common.ui.SwitchWin("UI/Arena/RankTeamWin");
		}
		else{
			Common.ui.SwitchWin("UI/Arena/RankGroupList");
		}
	}
	
	private void on3v3Click(GameObject go)
	{
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		setPathId(PvpType.vs33);
		if(isSignUp(PvpType.vs33)){
			Common.ui.SwitchWin("UI/Arena/RankTeamWin");
		}
		else{
			Common.ui.SwitchWin("UI/Arena/RankGroupList");
		}
	}
	
	void signUpOver(){
		Common.ui.SwitchWin("UI/Arena/RankListWin");	
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Arena/RankListWin");
	}
	
	public override void OnShow (object data)
	{
		// pvpId 0 means no sign-up. Otherwise only the mode that matches pvpId gets the signed-up
		// text, and the other two get a single space.
		if(mArenaModel.pvpId!=0){
			m_txt_state1.text = isSignUp(PvpType.vs11)?"已报名":" ";
			m_txt_state2.text = isSignUp(PvpType.vs22)?"已报名":" ";
			m_txt_state3.text = isSignUp(PvpType.vs33)?"已报名":" ";
		}
		else{
			m_txt_state1.text = "未报名";
			m_txt_state2.text = "未报名";
			m_txt_state3.text = "未报名";
		}
		// Only tiers 3 to 5 have their own sprite; any other value gets the default one.
		switch(mArenaModel.pvpStar){
		case 3:
			m_s_star.spriteName = "jjtttxz";
			break;
		case 4:
			m_s_star.spriteName = "jjttsxz";
			break;
		case 5:
			m_s_star.spriteName = "jjttwxz";
			break;
		default:
			m_s_star.spriteName = "jjtti";
			break;
		}
		
	}
	
	/// <summary>
	/// Event ids follow (star-3)*3+slot, so pvpId modulo 3 gives the mode: 1 is 1v1, 2 is 2v2 and 0
	/// is 3v3. Example: pvpId 5 gives 5%3=2, so 2v2.
	/// </summary>
	bool isSignUp(PvpType pvpType){
		if(mArenaModel.pvpId==0)
		return false;
		switch(pvpType){
		case PvpType.vs11:
			return (mArenaModel.pvpId%3==1);
		case PvpType.vs22:
			return (mArenaModel.pvpId%3==2);
		case PvpType.vs33:
			return (mArenaModel.pvpId%3==0);
		default:
			return false;
		}
	}
	
	public override void OnHide ()
	{
	}
	
	/// <summary>
	/// Slot 1, 2 or 3 is added after the tier offset. For pvpStar 4 and 2v2, (4-3)*3+2 = 5. A
	/// pvpStar outside 3 to 5 gives ids outside 1 to 9.
	/// </summary>
	void setPathId(PvpType pvpType){
		switch(pvpType){
		case PvpType.vs11:
			mArenaModel.pathId = (mArenaModel.pvpStar-3)*3+1;
			break;
		case PvpType.vs22:
			mArenaModel.pathId = (mArenaModel.pvpStar-3)*3+2;
			break;
		case PvpType.vs33:
			mArenaModel.pathId = (mArenaModel.pvpStar-3)*3+3;
			break;
		}
	}
	
}

/*
 * Lists teams for the event held in ArenaModel.pathId. OnShow requests the list, and both the list
 * result and the search result rebuild the looper, wire the join buttons and decide whether create
 * or sign-up is offered. Join, create and sign-up each first check ArenaModel.operate, which marks
 * sign-up as closed. A join or sign-up success moves to the team window, and a pvp error returns
 * to the previous window.
 */
using System;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankGroupListMediator : GWindow,INoticeResponder
{
	
	#region Mediator members
	private IList<string> _noticeList = new string[] { 
		"mv_get_pvp_team_list_succ",
		"mv_get_team_search_succ",
		"mv_get_join_pvp_team_succ",
		"mv_get_pvp_join_succ",
		"mv_get_pvp_error"
	};
	private ArenaModel mArenaModel;
	#endregion
	
	#region UI feilds
	
	public GameObject m_btn_back;
	public GameObject m_btn_search;
	public GameObject m_btn_create;
	public GameObject m_btn_sign;
	
	public UIInput m_search;
	public UIDraggableLooper m_looper;
	/// <summary>
	/// Maps teamid to team and is rebuilt with each list; Dictionary.Add throws if a teamid
	/// repeats.
	/// </summary>
	private Dictionary<int, PvpTeamVO> mRankGroupListDic;
	#endregion
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
		mRankGroupListDic = new Dictionary<int, PvpTeamVO>();
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		UIEventListener.Get(m_btn_search).onClick = onSearchClick;
		UIEventListener.Get(m_btn_create).onClick = onCreateClick;
		UIEventListener.Get(m_btn_sign).onClick = onSignClick;
	}
	private void onCreateClick(GameObject go)
	{
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		// The create popup gets pathId so the new team belongs to this event.
		Common.ui.OpenPopUpWin("UI/Arena/CreateTeamPopWin",mArenaModel.pathId);
		
	}
	private void onSignClick(GameObject go)
	{
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		// Sign-up asks for confirmation first; the callback receives 1 when the player confirms.
		PopGiveUpPvpWinMediator.ShowPopWin(onConfirmJoinMatch,"报名");
	}

	void signUpOver(){
		Common.ui.SwitchWin("UI/Arena/RankListWin");	
	}
	
	void onConfirmJoinMatch(int isOk)
	{
		if (isOk == 1) {
		
			mArenaModel.DoGetJoinGameAsk(mArenaModel.pathId);
		}
	}
	
	void onSignUpBack(){
		Common.ui.SwitchWin("UI/Arena/RankTeamWin");
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Arena/RankApplyWin");
	}
	private void onSearchClick(GameObject go)
	{
		// Empty search text sends no request.
		if(m_search.label.text!=null&&m_search.label.text!=string.Empty){
			mArenaModel.DoGetPvpSearchAsk(mArenaModel.pathId,m_search.label.text);
		}
	}

	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch (note.Type) {
		case "mv_get_pvp_error":
			Common.ui.WinBackToPre(gameObject);
			break;
		
		case "mv_get_pvp_team_list_succ":
		
			getPVPTeamSucc();
		break;
		
		case "mv_get_team_search_succ":
		
			getPVPTeamSucc();
		break;
			
		case "mv_get_join_pvp_team_succ":
		
			getJoinTeamSucc();
		break;
			
		case "mv_get_pvp_join_succ":
		
			onSignUpBack();
		break;
		}
	}
	
	
	void getPVPTeamSucc(){
		// The search box is cleared on every rebuild, including after a search result.
		m_search.label.text = string.Empty;
		m_looper.Clear ();
		mRankGroupListDic.Clear ();
		m_looper.elementPrefabName = "UI/Arena/RankGroupItem";
		foreach (PvpTeamVO v in mArenaModel.PvpTeamVOList) {
			mRankGroupListDic.Add(v.teamid,v);
			m_looper.AddElementVO(v);
		}
		m_looper.StartLoop ();
		// Join handlers are attached only when pvpId is 0, which matches RankGroupItem showing
		// join only then. They go on elementsList, whose elements exist once StartLoop has run.
		for(int i=0;i<m_looper.elementsList.Count;i++){
			GameObject go = m_looper.elementsList[i].GetComponent<RankGroupItem>().m_btn_join;
			if(mArenaModel.pvpId == 0){
				UIEventListener.Get (go).onClick = onJoinClick;
			}
		}
		setBtnState();
	}

	private void setBtnState(){
		// A player who already has a team gets the sign-up button instead of create.
		if(mArenaModel.hasPmTeam)
		{
			m_btn_create.SetActive(false);
			m_btn_sign.SetActive(true);
		}
		else
		{
			m_btn_create.SetActive(true);
			m_btn_sign.SetActive(false);
		}
	}
	
	void onJoinClick(GameObject go){
		if(mArenaModel.operate){
			ShowTip.CallShowTip(signUpOver,"比赛报名已经截止！");
			return;	
		}
		// The teamid is read from the RankGroupItem on the join button's parent, so the button
		// must be a direct child of the row.
		mArenaModel.DoJoinPVPTeamAsk(go.transform.parent.GetComponent<RankGroupItem>().teamvo.teamid);
	}
	
	void getJoinTeamSucc(){
		Common.ui.SwitchWin("UI/Arena/RankTeamWin");
	}
	
	public override void OnShow (object data)
	{
		mArenaModel.DoGetPVPTeamListAsk(mArenaModel.pathId);
		
	}
	
	public override void OnHide ()
	{
		m_looper.Clear ();
		mRankGroupListDic.Clear ();
	}
	int getPvpId(){
		return (mArenaModel.pvpStar - 3) * 3 + 1;	
	}
}

/*
 * Acts as the arena hub, listing the three tier events (3, 4, 5) from ArenaModel.PvpTypeVOList at
 * indices 0, 1 and 2 in that order. OnShow clears pvpId and requests the list. The reply fills the
 * record and each tier's status text, and a state-change notification requests the list again. A
 * tier click checks the player's level against the unlock table, then jumpWin opens sign-up or the
 * battle report, or shows a tip, according to the tier's state. For tiers not yet open, Update
 * counts down the remaining seconds and switches the tier to sign-up when the count reaches zero.
 */
using System;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankListWinMediator : GWindow, INoticeResponder
{
	
	#region Mediator members
	private IList<string> _noticeList = new string[] {"mv_get_pvp_list_succ","mv_get_pvp_state_back"};
	private ArenaModel mArenaModel;
	private PlayerModel mPlayerModel;
	private StaticDataModel mStaticDataModel;
	#endregion
	
	#region UI feilds
	public GameObject m_btn_reward;
	public GameObject m_btn_rank;
	public GameObject m_btn_role;
	
	public GameObject m_btn_five;
	public GameObject m_btn_five_icon;
	public GameObject m_btn_four;
	public GameObject m_btn_four_icon;
	public GameObject m_btn_three;
	public GameObject m_btn_three_icon;
	
	public GameObject m_btn_back;
	
	
	public UILabel m_txt_five;
	public UILabel m_txt_four;
	public UILabel m_txt_three;
	public UILabel m_txt_record;
	
	/// <summary>
	/// Countdown flag and remaining seconds for each tier; getTip sets them and OnHide clears them.
	/// </summary>
	bool timeupdate3=false;
	bool timeupdate4=false;
	bool timeupdate5=false;
	int timecd3=0;
	int timecd4=0;
	int timecd5=0;
	#endregion
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		UIEventListener.Get(m_btn_reward).onClick = onRewardClick;
		UIEventListener.Get(m_btn_rank).onClick = onRankClick;
		UIEventListener.Get(m_btn_role).onClick = onRoleClick;
		UIEventListener.Get(m_btn_five).onClick = onFiveClick;
		UIEventListener.Get(m_btn_five_icon).onClick = onFiveClick;
		UIEventListener.Get(m_btn_four).onClick = onFourClick;
		UIEventListener.Get(m_btn_four_icon).onClick = onFourClick;
		UIEventListener.Get(m_btn_three).onClick = onThreeClick;
		UIEventListener.Get(m_btn_three_icon).onClick = onThreeClick;
	}
	
	private void onThreeClick(GameObject go)
	{
		// Keys 35, 36 and 37 in lvfunctionDic hold the unlock levels for tiers 3, 4 and 5. A
		// missing key leaves the tier unlocked.
		if(mStaticDataModel.lvfunctionDic.ContainsKey(35)&&mStaticDataModel.lvfunctionDic[35]>mPlayerModel.playerVO.level)
		{
			ShowTip.CallShowTip(null, "该功能在"+mStaticDataModel.lvfunctionDic[35]+"级开放", false);
		}
		else
		{
			jumpWin(0,3);
		}
	}
	
	private void onFourClick(GameObject go)
	{
		if(mStaticDataModel.lvfunctionDic.ContainsKey(36)&&mStaticDataModel.lvfunctionDic[36]>mPlayerModel.playerVO.level)
		{
			ShowTip.CallShowTip(null, "该功能在"+mStaticDataModel.lvfunctionDic[36]+"级开放", false);
		}
		else
		{
			jumpWin(1,4);
		}
	}
	
	private void onFiveClick(GameObject go)
	{
		if(mStaticDataModel.lvfunctionDic.ContainsKey(37)&&mStaticDataModel.lvfunctionDic[37]>mPlayerModel.playerVO.level)
		{
			ShowTip.CallShowTip(null, "该功能在"+mStaticDataModel.lvfunctionDic[37]+"级开放", false);
		}
		else
		{
			jumpWin(2,5);
		}
	}
	
	private void jumpWin(int index, int star)
	{
		// pId is the tier's first event id, and pId+1 and pId+2 cover its other two modes. For
		// star 5, pId is 7 and pvpId 7, 8 or 9 is accepted. A player signed up for another tier is
		// stopped, while pvpId 0 passes.
		int pId = (star - 3) * 3 + 1;
		if(mArenaModel.pvpId!=0&&(mArenaModel.pvpId!=pId)&&(mArenaModel.pvpId!=pId+1)&&(mArenaModel.pvpId!=pId+2))
		{
			ShowTip.CallShowTip(null, "您已经报名了其他比赛！");
			return;
		}
		
		// index must match the tier's position in PvpTypeVOList.
		int state = mArenaModel.PvpTypeVOList[index].state;
		string msg = string.Empty;
		switch(state)
		{
		case -1: //结果公式
			msg = "结果公示中";
			// While results are shown, only players who signed up can open the battle report.
			if(mArenaModel.pvpId == 0)
			{
				ShowTip.CallShowTip(null, "您未报名，无法进入！");
			}
			else
			{
				Common.ui.SwitchWin("UI/Arena/BattleReportWin");
			}
			break;
			
		case -2: //比赛中
			msg = "进行中";
			break;
			
		case -3://报名中
			// pvpStar is stored before the switch, because RankApplyWin builds pathId from it.
			mArenaModel.pvpStar = star;
			Common.ui.SwitchWin("UI/Arena/RankApplyWin");
			break;
			
		default:
			msg = "未开启";
			break;
		}
		
		// States -1 and -3 are fully handled in their cases; every other state gets the
		// cannot-enter tip built from msg.
		if(state != -3 && state != -1)
			ShowTip.CallShowTip(null, "比赛" + msg +"，您无法进入");
	}
	
	private void onRewardClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Arena/RankRewardListWin");
	}
	
	private void onRankClick(GameObject go)
	{
		if(mArenaModel.prepvptype == 0)
		{
			ShowTip.CallShowTip(null, "暂无上期排名！");
			return;
		}
		Common.ui.SwitchWin("UI/Arena/PreRankWin", mArenaModel.prepvptype);
	}
	
	private void onRoleClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Help/HelpWin","help18.html");
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch (note.Type) {
		
		case "mv_get_pvp_list_succ":
			setPVPList ();
			break;
		
		case "mv_get_pvp_state_back":
			updatePVPList();
			break;
		}
	}
	
	private void updatePVPList()
	{
		mArenaModel.DoGetPVPListAsk ();
	}
	
	void setPVPList(){
		
		m_txt_record.text = string.Empty + mArenaModel.record;
		m_txt_three.text = getTip (mArenaModel.PvpTypeVOList [0],3);
		m_txt_four.text = getTip (mArenaModel.PvpTypeVOList [1],4);
		m_txt_five.text = getTip (mArenaModel.PvpTypeVOList [2],5);
		
		
	}
	
	/// <summary>
	/// Builds the status text for one tier. In sign-up state the player counts as signed up when
	/// pvpId lies between vo.pvpid and vo.pvpid+2, the tier's three mode ids. Any state other than
	/// -1 to -4 is read as seconds until opening, and a value below 7200 starts the countdown for
	/// the tier given by type.
	/// </summary>
	string getTip(PvpTypeVO vo,int type){
		string str = string.Empty;
		switch (vo.state) {
			case -4:
				str = "未开启";
				break;
			case -1:
				str = "结果公示";
				break;
			case -2:
				str = "比赛中";
				break;
			case -3:
				if(mArenaModel.pvpId >= vo.pvpid && mArenaModel.pvpId<=vo.pvpid+2 ){
					str = "已报名";
				}
				else{
					str = "报名中";
				}
				break;
			default:
				str = "未开启";
			if(vo.state<7200){
				if(type==3){
					timecd3 = vo.state;
					timeupdate3 = true;
				}
				else if(type ==4){
					timecd4 = vo.state;
					timeupdate4 = true;
				}
				else if(type == 5){
					timecd5 = vo.state;
					timeupdate5 = true;
				}
			}
				break;
		}
		return str;
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Corsair/CorsairWin");
	}
	
	public override void OnShow (object data)
	{
		// Clearing pvpId here means jumpWin and getTip treat the player as not signed up unless it
		// is set again before they run.
		mArenaModel.pvpId = 0;
		mArenaModel.DoGetPVPListAsk ();
	}
	
	public override void OnHide ()
	{
		// Stops the countdowns so Update no longer writes to the labels after the window is
		// hidden.
		timeupdate3=false;
		timeupdate4=false;
		timeupdate5=false;
		timecd3=0;
		timecd4=0;
		timecd5=0;
	}
	
	void Update()
	{
		if (timeupdate3) {
			// Remaining time is the stored seconds minus the seconds elapsed on the realtime clock
			// since mArenaModel.curTime, truncated. Example: 120 stored and 30.4 elapsed give 89,
			// which TimeSpan shows as 00:01:29.
			var time = (int)(timecd3 - (Time.realtimeSinceStartup - mArenaModel.curTime));
		
			if (time > 0) {
				m_txt_three.text = string.Empty + TimeSpan.FromSeconds (time);
			} else {
				// At zero the label switches to sign-up and the model's state becomes -3, so
				// jumpWin opens sign-up without a new list request.
				m_txt_three.text = "报名中";
				timeupdate3 = false;
				mArenaModel.PvpTypeVOList [0].state = -3;
			}
		}
		if (timeupdate4) {
			var time = (int)(timecd4 - (Time.realtimeSinceStartup - mArenaModel.curTime));
			
			if (time > 0) {
				m_txt_four.text = string.Empty + TimeSpan.FromSeconds (time);
			} else {
				m_txt_four.text = "报名中";
				timeupdate4 = false;
				mArenaModel.PvpTypeVOList [1].state = -3;
			}
		}
		if (timeupdate5) {
			var time = (int)(timecd5 - (Time.realtimeSinceStartup - mArenaModel.curTime));
			
			if (time > 0) {
				m_txt_five.text = string.Empty + TimeSpan.FromSeconds (time);
			} else {
				m_txt_five.text = "报名中";
				timeupdate5 = false;
				mArenaModel.PvpTypeVOList [2].state = -3;
			}
		}
	}
}

/*
 * Meeting window that lists opponents and handles challenges. OnShow asks MeetingModel for the
 * list, and the model's success notices drive NotifyHandler, which rebuilds the grid, refreshes
 * the remaining-challenge label and restarts the cooldown countdown. The shared time field holds
 * the remaining cooldown seconds. Update recomputes time each frame, and onCDClick and
 * onFightClick read it, so a fight request is sent only while time is zero or below. Clearing the
 * cooldown and adding challenges each open a cost confirm dialog before the model request is made.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MeetingFightWinMediator : GWindow, INoticeResponder {

	MeetingModel mMeetingModel;
	public GameObject grid;
	public GameObject m_btn_back;
	public GameObject m_btn_cd;
	public GameObject m_btn_rank;
	public GameObject m_btn_record;
	public GameObject m_btn_add;
	public UILabel m_txt_cdnum;
	public UILabel m_txt_lan_info;
	public UILabel m_txt_rank;
	/// <summary>
	/// Seconds of cooldown left, computed as Cd minus the real time elapsed since curTime. It stays
	/// 0 until a list or clear notice sets it.
	/// </summary>
	int time;
	/// <summary>
	/// Lets Update stop rewriting the label once the countdown reaches zero; the notice handlers
	/// set it back to true.
	/// </summary>
	bool isUpdate = true;
	
	IList<string> _noticeList = new string[] {
		"mv_meeting_firght_succ",
		"mv_apply_rank_fight_succ",
		"mv_rank_cd_clear_succ",
		"mv_rank_add_times_succ",
		"vm_battle_play_over",
		"mv_rank_cd_cost_succ"
	};
	
	public MeetingFightWinMediator()
	{
	}
	
	void Awake()
	{

		mMeetingModel = Common.facade.RetrieveModel ("MeetingModel") as MeetingModel;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_cd).onClick += onCDClick;
		UIEventListener.Get (m_btn_rank).onClick += onRankClick;
		UIEventListener.Get (m_btn_record).onClick += onRecordClick;
		UIEventListener.Get (m_btn_add).onClick += onAddTimesClick;
	}

	void Update()
	{
		if (isUpdate) {
			// Time is recomputed only while it is positive. On the first frame it is 0 or less,
			// the label is set to zero and updates stop. Substring(3) drops the hours part: 125
			// seconds formats as 00:02:05 and shows 02:05.
			if( time > 0){
				time = (int)(mMeetingModel .Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
				m_txt_cdnum.text = System.TimeSpan.FromSeconds(time).ToString().Substring(3);
				
			}else{
				m_txt_cdnum.text = System.TimeSpan.FromSeconds(0).ToString().Substring(3);
				isUpdate = false;		
			}
		}


	}

	private void onAddTimesClick(GameObject go)
	{
	
		// When VsTimes is exactly 15, the tip is shown and no purchase dialog opens.
		if (mMeetingModel.VsTimes == 15) {
			ShowTip.CallShowTip(null,Lang.Get(Lang.rank_times_tip),false);
			return;
		}
		Confirm.ShowConfirm (callBackTimes, "【挑战次数加满】" , "需要花费 " + mMeetingModel.Cost.ToString());
	}
	void callBackTimes(int isOk)
	{
		// Only a confirm result of 1 sends the request; any other value leaves the model
		// untouched.
		if (isOk == 1) {
			mMeetingModel.DoGetAddRankTimesAsk();
		}
	}
	private void onCDClick(GameObject go)
	{
		// The cost request is sent only while a cooldown remains. The model answers with the cost
		// notice, which opens the confirm in onCdCost.
		if (time > 0) {
						mMeetingModel.DoGetRankCdClearCostAsk ();
				}
	}

	private void onRecordClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/NewRecordWin");
	}

	private void onRankClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/RankWin");
		Common.facade.SendNotification("gevent", EGuideEvent.CorsairRankEnter);
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/CorsairWin");
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{	
		switch (note.Type) {
		case "mv_meeting_firght_succ":
			onGetMeetingFightList();
			break;
		case "mv_apply_rank_fight_succ":
			onGetRankFightList();
			break;
		case "mv_rank_cd_clear_succ":
			onCdClear();
			break;
		case "mv_rank_add_times_succ":
			onAddTimes();
			break;
		case "vm_battle_play_over":
			onResultPush();
			break;
		case "mv_rank_cd_cost_succ":
			// The cost notice carries the price as a boxed int in Body.
			onCdCost((int)note.Body);
			break;
		}
	}

	private void onCdCost(int beili)
	{
		Confirm.ShowConfirm (callBackCd, "【冷却时间清零】" , "需要花费 " + beili.ToString());
	}

	private void callBackCd(int isOk)
	{
		if (isOk == 1) {
			mMeetingModel.DoGetRankCdClearAsk();
		}
	}
	private void onResultPush()
	{
		// After a battle replay ends, the whole list is requested again, which returns as the
		// meeting list notice and rebuilds the grid.
		mMeetingModel.DoGetMeetingFightAsk ();
	}

	private void onAddTimes()
	{
		m_txt_lan_info.text = "今日还有 " + mMeetingModel.VsTimes + " 次挑战机会";
	}

	/// <summary>
	/// Recomputes the remaining time from the model's updated values and restarts Update so the
	/// label reflects the cleared cooldown.
	/// </summary>
	void onCdClear()
	{
		time = (int)(mMeetingModel .Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
		isUpdate = true;
	}
	private void onGetRankFightList(){
		time = (int)(mMeetingModel .Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
		isUpdate = true;
		m_txt_lan_info.text = "今日还有 " + mMeetingModel.VsTimes + " 次挑战机会";
	}
	private void onGetMeetingFightList()
	{
		time = (int)(mMeetingModel .Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
		isUpdate = true;
		m_txt_rank.text = mMeetingModel.CurRank.ToString ();
		m_txt_lan_info.text = "今日还有 " + mMeetingModel.VsTimes + " 次挑战机会";
		// Old rows are destroyed before new ones are requested, so a repeated notice does not
		// stack rows.
		MyTools.DestroyChildren(grid);
		int n = 0;
		foreach (MeetingVO vo in mMeetingModel.meetingList) {
			// Copies the loop variable so each callback captures its own entry.
			MeetingVO item = vo; 
			Common.res.AddChild (grid, "UI/Corsair/MeetingFightItem", delegate(GameObject go) {
				GameObject obj = go;
				MeetingFightItem script = obj.GetComponent<MeetingFightItem>();
				obj.AddComponent<UIDragPanelContents>();
				script.UpDateVO(item);
				// Fight is offered only for opponents whose rank number is below the player's.
				// With CurRank 50, a row of rank 40 gets the button, while rank 50 or 60 does not.
				if (script.mvo.rank >= mMeetingModel.CurRank) {
					script.IsFight = false;
				}else{
					script.IsFight = true;
				}
				script.IsmyRank = false;
				UIEventListener.Get (script.m_btn_fight).onClick += onFightClick;
				// n counts callbacks as they run; when it reaches the last index, the grid is
				// asked to lay out once.
				if (n == mMeetingModel.meetingList.Count - 1) {
					grid.GetComponent<UIGrid>().repositionNow = true;
				}
				n ++;
			});

		}
	}

	private void onFightClick(GameObject go)
	{
		if(time >0){
			ShowTip.CallShowTip(null,Lang.Get(Lang.fight_tip),false);
			return;
		}
		// The clicked button's parent must carry the MeetingFightItem, whose rank is sent as the
		// target.
		mMeetingModel.DonGetApplyRankFightAsk (go.transform.parent.GetComponent<MeetingFightItem> ().mvo.rank);
	}
	public override void OnShow(object data)
	{
		mMeetingModel.DoGetMeetingFightAsk ();
	}
	
	public override void OnHide()
	{
		// With time at 0, a later Update takes the zero branch until a list notice sets a new
		// value.
		time = 0;
		m_txt_cdnum.text = string.Empty;
		MyTools.DestroyChildren(grid);
	}
}

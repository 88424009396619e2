/*
 * Shows the timed reward list, a countdown until the next reward and a collect button, all driven
 * by TimeRewardModel. The countdown is recomputed each frame as the model's CD minus the seconds
 * elapsed since curtimeCd. A CD of -1 suppresses list requests and the countdown. OnShow requests
 * the list unless CD is -1, then starts the countdown directly. Push, collect and over
 * notifications refresh the timer, reload the list or return to the menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Game.FrameWork.Interfaces;

public class TimeRewardMediator :GWindow,INoticeResponder {
	private TimeRewardModel mTimeRewardModel;
	
	public GameObject grid;
	public GameObject m_btn_get;
	public GameObject m_btn_back;
	public UILabel m_txt_cd;
	
	/// <summary>
	/// Seconds left on the countdown; Update only recomputes it while it is positive.
	/// </summary>
	private int cd;
	private IList<string> _noticeList = new string[]{
		"mv_get_cur_time_reward_list_succ",
		"mv_get_cur_time_reward_push_succ",
		"mv_get_cur_time_reward_succ",
		"mv_get_cur_time_reward_over"
	};
	/// <summary>
	/// Set to false once the countdown ends or when CD is -1, so Update stops touching the label.
	/// </summary>
	private bool isUpdate = true;
	
	private void Awake(){
		mTimeRewardModel = Common.facade.RetrieveModel("TimeRewardModel")as TimeRewardModel;
		
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_get).onClick += onGetClick;
	}
	
	// Update is called once per frame
	private void Update () {
		if(isUpdate){
			if(cd > 0){
				// Example: CD 300 with 20 seconds elapsed since curtimeCd gives 280, shown as
				// "04:40".
				cd =(int)(mTimeRewardModel.CD - (Time.realtimeSinceStartup - mTimeRewardModel.curtimeCd));
				m_txt_cd.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);		
			}
			else{
				// At zero or below, the label is cleared instead of showing a time, and ticking
				// stops.
				m_txt_cd.text = string.Empty;
				isUpdate = false;
			}
		}
	}
	private void onGetClick(GameObject go){
		mTimeRewardModel.DoGetCurTimeRewardsAsk();
	}
	private void onBackClick(GameObject go){
		Common.ui.SwitchWin("UI/Menu/MenusWin");
	}
	public IList<string> NotificationList ()
	{		
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch(note.Type){
		case "mv_get_cur_time_reward_list_succ":
			onRewardListBack();
			break;
		case "mv_get_cur_time_reward_push_succ":			
			onTimePushBack();
			break;
		case "mv_get_cur_time_reward_succ":
			onGetRewardBack();
			break;
		case "mv_get_cur_time_reward_over":
			Common.ui.SwitchWin("UI/Menu/MenusWin");
			break;
		}
	}
	private void onGetRewardBack(){
		// After a collect, the list is reloaded only if CD is not -1. The tip is shown in both
		// cases.
		if(mTimeRewardModel.CD != -1){
			mTimeRewardModel.DoGetCurTimeRewardsListAsk();
		}
		ShowTip.CallShowTip(null,Lang.Get(Lang.time_reward_tip),false);
	}
	private void onTimePushBack(){
		// CD -1 shows a tip whose callback switches to the menu, and stops the countdown.
		if(mTimeRewardModel.CD == -1){
			ShowTip.CallShowTip(callBackGetAll,Lang.Get(Lang.zxdb_tip),false);
			isUpdate = false;
		}
		else{
			// The countdown restarts from the model's current values each time a push arrives.
			cd =(int)(mTimeRewardModel.CD - (Time.realtimeSinceStartup - mTimeRewardModel.curtimeCd));
			m_txt_cd.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);
			isUpdate = true;
		}		
	}
	
	private void callBackGetAll(){
		Common.ui.SwitchWin("UI/Menu/MenusWin");
	}
	
	private void onRewardListBack(){
		// Old rows are destroyed first, then one TimeRewardItem is built for each model entry, in
		// list order.
		MyTools.DestroyChildren(grid);
		for(int i = 0;i<mTimeRewardModel.timeRewardList.Count ;i++){
			GameObject item = Common.res.AddChildLocal(grid,"UI/TimeReward/TimeRewardItem");
			TimeRewardItem rewardItem = item.GetComponent<TimeRewardItem>();
			item.AddComponent<UIDragPanelContents>();
			rewardItem.vo = mTimeRewardModel.timeRewardList[i];
		}
		grid.GetComponent<UIGrid>().repositionNow=true;
	}
	public override void OnShow(object data){
		if(mTimeRewardModel.CD != -1){
			mTimeRewardModel.DoGetCurTimeRewardsListAsk();
		}
		// Calling the push handler directly starts or stops the countdown from the model's current
		// state, without waiting for a push.
		onTimePushBack();
	}
	public override void OnHide(){
		MyTools.DestroyChildren(grid);
		// The grid and label are cleared on hide. The next OnShow rebuilds both.
		m_txt_cd.text = string.Empty;
	}
}

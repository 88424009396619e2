/*
 * Tracks timed rewards: the current reward list and a countdown. A list reply rebuilds
 * mTimeRewardList, and a push reply records a countdown value together with the local time it
 * arrived. A claim reply only notifies views. Requests go out through the DoGet...Ask methods.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class TimeRewardModel : Model, INoticeResponder
{
    public const string NAME = "TimeRewardModel";
     private List<TimeRewardVO> mTimeRewardList;
    
	public List<TimeRewardVO> timeRewardList{
		get {
			return mTimeRewardList;
		}
	}
	
	/// <summary>
	/// Countdown value as received in the latest push reply; nothing here decrements it.
	/// </summary>
	private int mCd;
	
	public int CD{
		get{
			return mCd;
		}
	}
	
	/// <summary>
	/// Time.realtimeSinceStartup when mCd was set, so the time elapsed since the push is
	/// Time.realtimeSinceStartup minus curtimeCd.
	/// </summary>
	private float mCurtimeCd;
	public float curtimeCd{
		get{
			return mCurtimeCd;
		}
	}
	
       readonly IList<string> _noticeList = new string[]{
		"remote_notice_GetCurTimeRewardsBack",
		"remote_notice_GetCurTimeRewardsListBack",
		"remote_notice_GetCurTimeRewardsPushBack",
	};

	public TimeRewardModel()
		: base() {
	
       		mTimeRewardList = new List<TimeRewardVO>();

        	Common.facade.RegisterResponder(this);
	}

   

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {

			case "remote_notice_GetCurTimeRewardsBack":
				onGetCurTimeRewardsBack(note.Body as RemoteMessageVO);
				break;
			
			case "remote_notice_GetCurTimeRewardsListBack":
				onGetCurTimeRewardsListBack(note.Body as RemoteMessageVO);
				break;
			
			case "remote_notice_GetCurTimeRewardsPushBack":
				onGetCurTimeRewardsPushBack(note.Body as RemoteMessageVO);
				break;
			
		}
	} 
	
	private void onGetCurTimeRewardsPushBack(RemoteMessageVO data) {
		var msg = data.MsgData as GS2CGetCurTimeRewardsPushBack;
		if(data.ErrorCode == 1) {
			mCd = msg.time;
			mCurtimeCd = Time.realtimeSinceStartup;
			Common.facade.SendNotification("mv_get_cur_time_reward_push_succ");
		}
	}
	
	private void onGetCurTimeRewardsListBack(RemoteMessageVO data) {
		GS2CGetCurTimeRewardsListBack msg = data.MsgData as GS2CGetCurTimeRewardsListBack;
		if(data.ErrorCode == 1) {
			mTimeRewardList.Clear();
			foreach (StTimeReward stBase in msg.reward)
			{
				mTimeRewardList.Add(TimeRewardVO.Parse(stBase));
			}
			Common.facade.SendNotification("mv_get_cur_time_reward_list_succ");
		}
		// ErrorCode -2 sends a separate over notification and leaves the list unchanged.
		if(data.ErrorCode == -2){
			Common.facade.SendNotification("mv_get_cur_time_reward_over");
		}
	}
	
	public void DoGetCurTimeRewardsListAsk(){
		Common.gserver.Send(new C2GSGetCurTimeRewardsListAsk());
	}
	
	private void onGetCurTimeRewardsBack(RemoteMessageVO data) {
		
		// Only the error code is read; the reply's data is not used.
		if(data.ErrorCode == 1) {
			Common.facade.SendNotification("mv_get_cur_time_reward_succ");
		}
	}
	
	public void DoGetCurTimeRewardsAsk(){
		Common.gserver.Send(new C2GSGetCurTimeRewardsAsk());
	}
}

/*
 * Tracks what the main screen should show based on server pushes: whether a chest or hegemony icon
 * is visible, and the current wanted target. Each push reaches NotifyHandler. When ErrorCode is 1,
 * its handler updates these flags or the shared WantedVO and posts an mv_ notice. Award and
 * hegemony battle pushes carry no state here and only relay a notice.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class MainUIModel : Model, INoticeResponder 
{
	public const string NAME = "MainUIModel";
	/// <summary>
	/// Seconds since startup when wanted data last arrived, taken from Time.realtimeSinceStartup,
	/// which keeps counting while the game is paused.
	/// </summary>
	private float mCurtime;
	private bool mIsShowChest;
	private WantedVO mWantedVo;
	private bool mIsShowHegemony;
	private IList<string> _noticeList = new string[] { 
		"remote_notice_GetChestPushBack",
		"remote_notice_GetAllChestBack",
		"remote_notice_GetHegemonyIconPushBack",
		"remote_notice_GetHegemonyBattlePushBack",
		"remote_notice_GetAwardBack",
		"remote_notice_GetWantedWinBack",
		"remote_notice_GetWantedPushBack"
	};
	public MainUIModel()
	{
		// Created once and updated in place, so a reference obtained from wantedVO keeps showing
		// the latest push.
		mWantedVo = new WantedVO();
		
		Common.facade.RegisterResponder(this);
	}

	public float curTime
	{
		get
		{
			return mCurtime;
		}
	}

	public WantedVO wantedVO
	{
		get
		{
			return mWantedVo;
		}
	}

	public bool IsShowChest
	{
		get
		{
			return mIsShowChest;
		}
	}

	public bool IsShowHegemony
	{
		get
		{
			return mIsShowHegemony;
		}
	}	

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
			case "remote_notice_GetChestPushBack":
				onGetChestPushBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetAllChestBack":
				onGetAllChestBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetHegemonyIconPushBack":
				onGetHegemonyIconPushBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetHegemonyBattlePushBack":
				onGetHegemonyBattlePushBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetAwardBack":
				onGetAwardBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetWantedPushBack":
				onGetWantedPushBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetWantedWinBack":
				onGetWantedWinBack(note.Body as RemoteMessageVO);
				break;
		}	
	}

	private void onGetWantedWinBack(RemoteMessageVO data)
	{
		GS2CGetWantedWinBack msg = data.MsgData as GS2CGetWantedWinBack;
		if(data.ErrorCode == 1)
		{
			// The win reply and the push fill the same four fields the same way; only the notice
			// they post differs.
			mWantedVo.nick = msg.nick;
			mWantedVo.avatar = msg.avatar;
			mWantedVo.time = msg.time;
			mWantedVo.lv = msg.lv;
			// Stamped after the fields are set, so curTime marks the arrival of the current wanted
			// data.
			mCurtime = Time.realtimeSinceStartup ;
			Common.facade.SendNotification("mv_wanted_win_succ");
		}
	}

	private void onGetWantedPushBack(RemoteMessageVO data)
	{
		GS2CGetWantedPushBack msg = data.MsgData as GS2CGetWantedPushBack;
		if(data.ErrorCode == 1)
		{
			mWantedVo.nick = msg.nick;
			mWantedVo.avatar = msg.avatar;
			mWantedVo.time = msg.time;
			mWantedVo.lv = msg.lv;
			mCurtime = Time.realtimeSinceStartup ;
			Common.facade.SendNotification("mv_get_wanted_push_succ");
		}
	}

	private void onGetAwardBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_award_push_succ");
		}
	}

	private void onGetHegemonyBattlePushBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_battle_push_succ");
		}
	}

	private void onGetHegemonyIconPushBack(RemoteMessageVO data)
	{
		GS2CGetHegemonyIconPushBack msg = data.MsgData as GS2CGetHegemonyIconPushBack;
		if(data.ErrorCode == 1)
		{
			// Status 0 hides the icon; any other value, such as 1 or 2, shows it.
			if(msg.status == 0)
			{
				mIsShowHegemony = false;
			}
			else
			{
				mIsShowHegemony = true;
			}
			Common.facade.SendNotification("mv_get_hegemony_icon_push_succ");
		}
	}

	private void onGetAllChestBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			// Chest pushes turn the flag on and this reply turns it off, so IsShowChest reflects
			// whichever came last.
			mIsShowChest = false;
			Common.facade.SendNotification("mv_get_all_chest_succ");
		}
	}

	private void onGetChestPushBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			mIsShowChest = true;
			Common.facade.SendNotification("mv_chest_push_succ");
		}
	}
}

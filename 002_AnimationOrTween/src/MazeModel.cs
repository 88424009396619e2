/*
 * Keeps one MazeVO for the current maze and updates it from server replies. Do* methods only send
 * a request with the maze id. NotifyHandler routes each reply to a handler, which, when ErrorCode
 * is 1, changes mvo and then sends a success notice for views to read through vo. The fight-result
 * handler sets IsNext, and outside code can also write it.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Message.Maze;

public class MazeModel : Model, INoticeResponder
{
	public const string NAME = "MazeModel";
	
	/// <summary>
	/// The init reply replaces this object entirely, while other handlers edit it in place, so a
	/// reference taken from vo before an init still points to the old object.
	/// </summary>
	private MazeVO mvo;
	
	/// <summary>
	/// Written by onGetFightMazeResultBack and through the IsNext setter.
	/// </summary>
	private bool mIsNext;
	
	private IList<string> _noticeList = new string[] 
	{
		NoticeConst.remote_notice_GetInitMazeBack,
		NoticeConst.remote_notice_GetResetMazeBack,
		NoticeConst.remote_notice_GetLookOutMazeBack,
		NoticeConst.remote_notice_GetEscapeMazeBack,
		NoticeConst.remote_notice_GetFightMazeBack,
		NoticeConst.remote_notice_GetFightMazeResultBack
	};
	
	public MazeModel()
	{
		mvo = new MazeVO();
		
		Common.facade.RegisterResponder(this);
	}
	
	public bool IsNext
	{
		get
		{
			return mIsNext;
		}
		set
		{
			mIsNext = value;
		}
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch(note.Type)
		{
			case NoticeConst.remote_notice_GetInitMazeBack: onGetInitMazeBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetResetMazeBack: onGetResetMazeBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetLookOutMazeBack: onGetLookOutMazeBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetEscapeMazeBack: onGetEscapeMazeBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetFightMazeBack: onGetFightMazeBack(note.Body as RemoteMessageVO);break;	
			case NoticeConst.remote_notice_GetFightMazeResultBack: onGetFightMazeResultBack(note.Body as RemoteMessageVO);break;	
		}
	}
		
	private void onGetInitMazeBack(RemoteMessageVO data)
	{
		GS2CGetInitMazeBack mess = data.MsgData as GS2CGetInitMazeBack;
		if(data.ErrorCode == 1)
		{
			mvo = MazeVO.Parse(mess.maze);
			Common.facade.SendNotification(NoticeConst.mv_init_maze_succ);
		} 
	}
	
	public void DoGetInitMazeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetInitMazeAsk(id));
	}
	
	/// <summary>
	/// Copies the reset fields into the existing mvo and clears isPass; maxpos is not touched. With
	/// no enemy in the reply, the enemy fields go to -1, the same state MazeVO.Parse leaves when
	/// there is no enemy.
	/// </summary>
	private void onGetResetMazeBack(RemoteMessageVO data)
	{
		GS2CGetResetMazeBack mess = data.MsgData as GS2CGetResetMazeBack;
		if(data.ErrorCode == 1)
		{
			mvo.id = mess.id;
			mvo.status = mess.status;
			mvo.isFreeReset = mess.isFreeReset;
			mvo.resetCost = mess.resetCost;
			mvo.curpos = mess.curpos;
			mvo.lookoutnum = mess.lookoutnum;
			mvo.isPass = 0;
			if (mess.enemy == null)
			{
				mvo.enemyavatar = -1;
				mvo.type = -1;
				mvo.icon = -1;
			}
			else
			{
				mvo.enemyavatar = mess.enemy.avatar;
				mvo.type = mess.enemy.type;
				mvo.icon = mess.enemy.icon;
			}
			mvo.bg = mess.bg;
			
			Common.facade.SendNotification(NoticeConst.mv_get_reset_maze_succ);
		} 
	}
	
	public void DoGetResetMazeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetResetMazeAsk(id));
	}
	
	private void onGetLookOutMazeBack(RemoteMessageVO data)
	{
		GS2CGetLookOutMazeBack mess = data.MsgData as GS2CGetLookOutMazeBack;
		if(data.ErrorCode == 1)
		{
			mvo.enemyavatar = mess.enemy.avatar;
			mvo.type = mess.enemy.type;
			mvo.icon = mess.enemy.icon;
			mvo.lookoutnum = mess.lookoutnum;
			mvo.curpos = mess.curpos;
			
			Common.facade.SendNotification(NoticeConst.mv_get_lookout_maze_succ);
		} 
	}
	
	public void DoGetLookOutMazeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetLookOutMazeAsk(id));
	}
	
	/// <summary>
	/// Only sets the enemy fields to -1; position and counts stay as they were.
	/// </summary>
	private void onGetEscapeMazeBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			mvo.enemyavatar = -1;
			mvo.type = -1;
			mvo.icon = -1;
			
			Common.facade.SendNotification(NoticeConst.mv_get_escape_maze_succ);
		} 
	}
	
	public void DoGetEscapeMazeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetEscapeMazeAsk(id));
	}
	
	/// <summary>
	/// Changes no state and only forwards the success notice.
	/// </summary>
	private void onGetFightMazeBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification(NoticeConst.mv_get_fight_maze_succ);
		} 
	}
	
	public void DoGetFightMazeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetFightMazeAsk(id));
	}
	
	/// <summary>
	/// mIsNext resets to false on every successful reply. Only result 4 changes mvo: the enemy is
	/// cleared, and the look-out count and isPass are copied. If a next maze level is present,
	/// position and background move to it and mIsNext becomes true, but isPass 1 then forces
	/// mIsNext back to false. For example, a next level with isPass 0 gives true, and with isPass 1
	/// gives false.
	/// </summary>
	private void onGetFightMazeResultBack(RemoteMessageVO data)
	{
		GS2CGetFightMazeResultBack mess = data.MsgData as GS2CGetFightMazeResultBack;
		
		if(data.ErrorCode == 1)
		{
			mIsNext = false;
			if (mess.result == 4)
			{
				mvo.lookoutnum = mess.lookoutnum;
				mvo.enemyavatar = -1;
				mvo.type = -1;
				mvo.icon = -1;
				mvo.isPass = mess.isPass;
				
				if (mess.mazelevel != null)
				{
					mvo.curpos = mess.mazelevel.curpos;
					mvo.bg = mess.mazelevel.bg;
					mIsNext = true;
				}
				if (mvo.isPass == 1)
                {    
    				mIsNext = false;
                }
			}
			Common.facade.SendNotification(NoticeConst.mv_get_fight_maze_result_succ);
		}
	}
	
	/// <summary>
	/// Returns the current MazeVO itself, so views see later in-place edits.
	/// </summary>
	public MazeVO vo
	{
		get
		{
			return mvo;
		}
	}
}

/*
 * Fetches battle records from the server and holds the latest list for the UI. Normal and meeting
 * record replies both clear and refill the same list, then send a success notice, so whichever
 * reply came last decides its contents. Share and show replies carry no data and only forward a
 * success notice. Requests go out through the Do…Ask methods, and replies come back through
 * NotifyHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class BattleRecordModel : Model, INoticeResponder
{
    public const string NAME = "BattleRecordModel";

    private IList<string> _noticeList = new string[]{"remote_notice_GetBattleRecordBack"
        ,"remote_notice_GetMeetingBattleRecordBack"
		,"remote_notice_GetShareBattleRecordBack"
		,"remote_notice_GetShowBattleRecordBack"};

    /// <summary>
    /// One list is shared by normal and meeting records; BattleRecordVO.Parse has an overload for
    /// each source struct.
    /// </summary>
    private List<BattleRecordVO> mBettleRecordList;

    public BattleRecordModel()
    {
        mBettleRecordList = new List<BattleRecordVO>();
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
            case "remote_notice_GetBattleRecordBack":
                onGetBattleRecordBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeetingBattleRecordBack":
                onGetMeetingBattleRecordBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetShareBattleRecordBack":
                onGetShareBattleRecordBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetShowBattleRecordBack":
                onGetShowBattleRecordBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    /// <summary>
    /// Sends the success notice only when ErrorCode is 1; failures send nothing.
    /// </summary>
    private void onGetShareBattleRecordBack(RemoteMessageVO data) {
        if (data.ErrorCode != 1) {
            return;
        }
        Common.facade.SendNotification("mv_share_battle_record_succ");
    }

    public void DoGetShareBattleRecordAsk(string id) {
        Common.gserver.Send(new C2GSGetShareBattleRecordAsk(id));
    }

    /// <summary>
    /// Sends the success notice whatever the ErrorCode is.
    /// </summary>
    private void onGetShowBattleRecordBack(RemoteMessageVO data) {
        Common.facade.SendNotification("mv_show_battle_record_succ");
    }

    public void DoGetShowBattleRecordAsk(string id) {
        Common.gserver.Send(new C2GSGetShowBattleRecordAsk(id));
    }
	
    /// <summary>
    /// Returns the live list rather than a copy, so a later reply's Clear also empties what callers
    /// hold.
    /// </summary>
    public List<BattleRecordVO> battleRecordList
    {
        get
        {
            return mBettleRecordList;
        }
    }


    private void onGetBattleRecordBack(RemoteMessageVO data)
    {
        GS2CGetBattleRecordBack g = data.MsgData as GS2CGetBattleRecordBack;
		// Runs before the error check, so a failed reply leaves the list empty and sends no
		// notice.
		mBettleRecordList.Clear();
		
        if (data.ErrorCode == 1)
        {			
            for (int i = 0; i < g.battleList.Count; i++)
            {
                BattleRecordVO vo = BattleRecordVO.Parse(g.battleList[i]);
                mBettleRecordList.Add(vo);
            }
            Common.facade.SendNotification("mv_get_battle_record_succ");
        }
     }

    public void DoGetBattleRecordAsk()
    {
        Common.gserver.Send(new C2GSGetBattleRecordAsk());
    }

    /// <summary>
    /// Same flow as onGetBattleRecordBack, using meeting-record structs and its own success notice.
    /// </summary>
    private void onGetMeetingBattleRecordBack(RemoteMessageVO data)
    {
        GS2CGetMeetingBattleRecordBack g = data.MsgData as GS2CGetMeetingBattleRecordBack;
		mBettleRecordList.Clear();		

        if (data.ErrorCode == 1)
        {						
            for (int i = 0; i < g.battleList.Count; i++)
            {
                BattleRecordVO vo = BattleRecordVO.Parse(g.battleList[i]);
                mBettleRecordList.Add(vo);
            }
            Common.facade.SendNotification("mv_get_meeting_battle_record_succ");
        }
    }

    public void DoGetMeetingBattleRecord()
    {
        Common.gserver.Send(new C2GSGetMeetingBattleRecordAsk());
    }
}

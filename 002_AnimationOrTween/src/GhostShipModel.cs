/*
 * Keeps the client's copy of the ghost ship list and its cooldown in sync with the game server.
 * Public Do*Ask methods only send requests through Common.gserver. Replies come back as facade
 * notifications, which NotifyHandler routes to a matching private handler. Each handler acts only
 * when ErrorCode is op_success: it updates the shared list, cd and mCurtime, then re-broadcasts an
 * mv_* notification for views. Failed replies change nothing and send nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class GhostShipModel : Model, INoticeResponder
{
	public const string NAME = "GhostShipModel";
	/// <summary>
	/// Names this model subscribes to; each one needs a matching case in NotifyHandler.
	/// </summary>
	private IList<string> _noticeList = new string[] {
		"remote_notice_GetAllGhostShipBack",
        "remote_notice_GetPushGhostShipBack",
		"remote_notice_GetFightGhostShipBack",
		"remote_notice_GetCDCostBack",
		"remote_notice_GetResetCdBack",
		"remote_notice_GetRefGhostShipBack",
		"remote_notice_GetCurGhostShipPushBack",
		"remote_notice_GetEnterChatBack",
		"remote_notice_GetAdventFightBack"
	};

    /// <summary>
    /// Filled only by onGetAllGhostShipBack; the ref and current-push replies update entries in
    /// place.
    /// </summary>
    private List<GhostShipPushVO> mGhostShipPushList;
    private int cd;
    /// <summary>
    /// Value of Time.realtimeSinceStartup when cd was last set; every handler that assigns cd also
    /// assigns this.
    /// </summary>
    private float mCurtime;
    private PushMsgModel mPushMsgModel;
    public bool isShipGameover;

    /// <summary>
    /// The constructor registers with the facade, so replies are handled as soon as the model is
    /// built.
    /// </summary>
    public GhostShipModel()
    {
        mGhostShipPushList = new List<GhostShipPushVO>();
        mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		Common.facade.RegisterResponder (this);
    }

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	/// <summary>
	/// Each handler receives Body cast to RemoteMessageVO; a name not listed in any case is
	/// ignored.
	/// </summary>
	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
	    case "remote_notice_GetAllGhostShipBack":
			onGetAllGhostShipBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetPushGhostShipBack":
			onGetPushGhostShipBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetFightGhostShipBack":
			onGetFightGhostShipBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetCDCostBack":
			onGetCDCostBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetResetCdBack":
			onGetResetCdBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetRefGhostShipBack":
			onGetRefGhostShipBack (note.Body as RemoteMessageVO);
		break;
	    case "remote_notice_GetCurGhostShipPushBack":
			onGetCurGhostShipPushBack (note.Body as RemoteMessageVO);
		break;
        case "remote_notice_GetEnterChatBack":
			onGetEnterChatBack (note.Body as RemoteMessageVO);
        break;

        case "remote_notice_GetAdventFightBack":
            onAdventFightBack(note.Body as RemoteMessageVO);
        break;
		}
	}

    void onAdventFightBack(RemoteMessageVO data) {
        GS2CGetAdventFightBack vo = data.MsgData as GS2CGetAdventFightBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            // The cooldown is refreshed only when the reply carries ghostship data; otherwise the
            // old cd and time are kept.
            if (vo.ghostship != null) {
                cd = vo.ghostship.cd;
                mCurtime = Time.realtimeSinceStartup;
            }
        }
    }

    void onGetRefGhostShipBack(RemoteMessageVO data) {
        GS2CGetRefGhostShipBack vo = data.MsgData as GS2CGetRefGhostShipBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            GhostShipPushVO ghostShipPushVO = GhostShipPushVO.Parse(vo.ship);
            // Entries are matched on both pushId and id. If no entry matches, the list stays as it
            // is, but the notification below still carries the parsed ship.
            int index = mGhostShipPushList.FindIndex(s => s.pushId == ghostShipPushVO.pushId && s.id == ghostShipPushVO.id);
            if (index != -1) {
                mGhostShipPushList[index] = ghostShipPushVO;
            }
            Common.facade.SendNotification("mv_ref_ship_succ", ghostShipPushVO);
        }
    }

    public void DoGetRefGhostShipAsk(int pushId, string Id) {
        Common.gserver.Send(new C2GSGetRefGhostShipAsk(pushId, Id));
    }

    void onGetEnterChatBack(RemoteMessageVO data) {
        GS2CGetEnterChatBack vo = data.MsgData as GS2CGetEnterChatBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            cd =  vo.ghostship_cd;
            mCurtime = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// Decrements the count stored under key 17 and removes the key when the count reaches zero, so
    /// a count of 1 leaves no entry. An absent key is a no-op.
    /// </summary>
    void MinusPrompt() {
        if (mPushMsgModel.pushMsgDic.ContainsKey(17)) {
            mPushMsgModel.pushMsgDic[17]--;
            if (mPushMsgModel.pushMsgDic[17] == 0) {
                mPushMsgModel.pushMsgDic.Remove(17);
            }
        }
    }

    void onGetCurGhostShipPushBack(RemoteMessageVO data) {
        GS2CGetCurGhostShipPushBack vo = data.MsgData as GS2CGetCurGhostShipPushBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            GhostShipPushVO val = GhostShipPushVO.Parse(vo.ship);
            int index = mGhostShipPushList.FindIndex(s => s.pushId == val.pushId && s.id == val.id);
            if (index != -1) {
                mGhostShipPushList[index] = val;
            }
            // A ship whose current power hits 0 lowers the prompt count and sets isShipGameover.
            // This is checked on the raw reply even when no list entry matched.
            if (vo.ship.curpower == 0) {
                MinusPrompt(); 
                isShipGameover = true;
            }
            Common.facade.SendNotification("mv_cur_ship_succ", val);
        }
    }

    private void onGetAllGhostShipBack(RemoteMessageVO data) {
		GS2CGetAllGhostShipBack vo = data.MsgData as GS2CGetAllGhostShipBack;
		if (data.ErrorCode == (int)opRes.op_success) {
            cd = vo.cd;
            mCurtime = Time.realtimeSinceStartup;
            // The list is cleared first and then rebuilt in server order, so an empty reply leaves
            // an empty list.
            mGhostShipPushList.Clear();
            for (int i = 0; i < vo.list.Count; i++) {
                GhostShipPushVO val = GhostShipPushVO.Parse(vo.list[i]);
                mGhostShipPushList.Add(val);
            }

			Common.facade.SendNotification("mv_get_all_ghostship_succ");
		}
	}

	public void DoGetAllGhostShipAsk()
	{
        Common.gserver.Send (new C2GSGetAllGhostShipAsk ());
	}

	private void onGetPushGhostShipBack(RemoteMessageVO data) {
		// The reply body is not read; only success is reported.
		if (data.ErrorCode == (int)opRes.op_success) {
            Common.facade.SendNotification("mv_get_push_ghostship_succ");
		}
	}

    public void DoGetPushGhostShipAsk(string id, List<int> list) {
        Common.gserver.Send(new C2GSGetPushGhostShipAsk(id, list));
    }

    void onGetFightGhostShipBack(RemoteMessageVO data) {
        GS2CGetFightGhostShipBack vo = data.MsgData as GS2CGetFightGhostShipBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            cd = vo.cd;
            mCurtime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_fight_ghostship_succ");
            // Besides the view notification, it raises a guide event for the real ghost ship
            // fight.
            Common.facade.SendNotification("gevent", EGuideEvent.GhostShipRealFight);
        }
    }

    public void DoGetFightGhostShipAsk(int pushId, string id) {
        Common.gserver.Send(new C2GSGetFightGhostShipAsk(pushId, id));
    }

    void onGetCDCostBack(RemoteMessageVO data) {
        GS2CGetCDCostBack vo = data.MsgData as GS2CGetCDCostBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            // The beili value from the reply is passed as the notification body.
            Common.facade.SendNotification("mv_get_cd_cost_succ", vo.beili);
        }
    }

    public void DoGetCDCostAsk() {
        Common.gserver.Send(new C2GSGetCDCostAsk());
    }

    void onGetResetCdBack(RemoteMessageVO data) {
        GS2CGetResetCdBack vo = data.MsgData as GS2CGetResetCdBack;
        if (data.ErrorCode == (int)opRes.op_success) {
            cd = vo.cd;
            mCurtime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_reset_cd_succ");
            
        }
    }

    public void DoGetResetCdAsk() {
        Common.gserver.Send(new C2GSGetResetCdAsk());
    }

    /// <summary>
    /// Returns the model's own list, so changes made by callers show up in the model.
    /// </summary>
    public List<GhostShipPushVO> GhostShipPushList {
        get { return mGhostShipPushList; }
    }

    public int CD {
        get { return cd; }
    }

    /// <summary>
    /// Read with CD to know when the current cooldown value was received.
    /// </summary>
    public float curTime {
        get { return mCurtime; }
    }
}

public class GhostShipPushVO {
    public string pushnick = string.Empty;
    public int pushId;
    public string id = string.Empty;
    public string name = string.Empty;
    public int type;
    public int lv;
    public int quality;
    public int avatar;
    public int curpower;
    public int maxpower;
    public int round;

    public GhostShipPushVO () {
    }

    /// <summary>
    /// Copies each field from the server struct into a new object.
    /// </summary>
    static public GhostShipPushVO Parse(StGhostShipPush st) {
        GhostShipPushVO vo = new GhostShipPushVO();
        vo.pushnick = st.pushnick;
        vo.pushId = st.pushId;
        vo.id = st.id;
        vo.name = st.name;
        vo.type = st.type;
        vo.lv = st.lv;
        vo.quality = st.quality;
        vo.avatar = st.avatar;
        vo.curpower = st.curpower;
        vo.maxpower = st.maxpower;
        vo.round = st.round;
        return vo;
    }
}

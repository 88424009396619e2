/*
 * Keeps the current battle's state from server replies and sends the player's battle requests.
 * Each battle reply goes through NotifyHandler to a handler that records battleType and passes the
 * report JSON to parseBattleReport. parseBattleReport appends entries to actions and records the
 * last button-state entry in btnStateJson. The handler then switches to the battle window or asks
 * for the next section, and sends btnStateJson on to the UI. A separate result reply builds
 * btlResultVO, with either a random tip or a pass-condition text taken from StaticDataModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using LitJson;

public class BattleModel : Model, INoticeResponder
{
	public const string NAME = "BattleModel";
	
	private StaticDataModel mStaticDataModel;
	
	/// <summary>
	/// Grows by one JSON string per report entry on every parse, across start, round and auto
	/// replies; nothing in this class clears it.
	/// </summary>
	public List<string> actions = new List<string>();
	
	/// <summary>
	/// Stays -1 until the first battle reply arrives, then holds the type from the latest reply.
	/// </summary>
	public int battleType = -1;
	
	/// <summary>
	/// Replaced with a new object on each result reply; it stays null until the first one arrives.
	/// </summary>
	public BtlResultVO btlResultVO;
	
	public string preWinName = string.Empty;
	
	/// <summary>
	/// The framework reads this through NotificationList, and NotifyHandler routes each of these
	/// types to its handler.
	/// </summary>
	private IList<string> _noticeList = new string[]{ 
		"remote_notice_BattleStartBack" 
		,"remote_notice_BattleRoundBack" 
		,"remote_notice_BattleAutoBack"
		,"remote_notice_RealBattleResultBack"
	};
	
	/// <summary>
	/// StaticDataModel must already be registered, because the tip and condition lookups use this
	/// reference later.
	/// </summary>
	public BattleModel() {
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		Common.facade.RegisterResponder(this);
	}	

    #region INoticeResponder implementation
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	/// <summary>
	/// Each body is cast with `as`, so a body of another type reaches the handler as null; types
	/// not listed here are ignored.
	/// </summary>
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) {
		case "remote_notice_BattleStartBack":
			onBattleStartBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_BattleRoundBack":
			onBattleRoundBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_BattleAutoBack":
			onBattleAutoBack(note.Body as RemoteMessageVO);
			break;	
		case "remote_notice_RealBattleResultBack":
			onRealBattleResultBack(note.Body as RemoteMessageVO);
			break;
		}
	}
	#endregion
	
	/// <summary>
	/// Copies the reward fields one for one, then chooses the text shown with the result.
	/// </summary>
	private void onRealBattleResultBack(RemoteMessageVO data) {
		GS2CRealBattleResultBack g = data.MsgData as GS2CRealBattleResultBack;		
		BtlResultVO vo = new BtlResultVO();
		vo.coin = g.coin;
		vo.exp = g.exp;
		vo.result = g.result;
		vo.type = g.type;
		vo.passId = g.passId;
		
		// A passId of -1 gets a random tip. Any other id is looked up in conditionsDic, and its
		// description is put after a fixed label.
		if (g.passId == -1) {
			Random random = new Random();
			// Tips are keyed 1..N; Next's upper bound is exclusive.
			int num = random.Next(1, mStaticDataModel.tipDic.Count + 1);
			vo.passContent = mStaticDataModel.tipDic[num];
		} else {
			vo.passContent = "过关条件：" + mStaticDataModel.conditionsDic[g.passId].condDisc;
		}

		btlResultVO = vo;
	}
	
	/// <summary>
	/// The report is parsed before the notifications go out, so both the battle window and the
	/// button-state listener see the updated actions and btnStateJson.
	/// </summary>
	private void onBattleStartBack(RemoteMessageVO data)
    {
		GS2CBattleStartBack g = data.MsgData as GS2CBattleStartBack;
        battleType = g.type;
        parseBattleReport(g.report, true);
		Common.ui.SwitchWin("UI/Battle/BattleGround", true);
		Common.facade.SendNotification("mv_battle_start");
        Common.facade.SendNotification("mv_battle_btn_state_change", btnStateJson);
    }

    /// <summary>
    /// Follows the same path as a round reply: the report is treated as a continuation, and the
    /// view is told to play the next section.
    /// </summary>
    private void onBattleAutoBack(RemoteMessageVO data)
    {
		GS2CBattleAutoBack g = data.MsgData as GS2CBattleAutoBack;
        battleType = g.type;
        parseBattleReport(g.report, false);
        Common.facade.SendNotification("mv_battle_next_section");
        Common.facade.SendNotification("mv_battle_btn_state_change", btnStateJson);
    }

    private void onBattleRoundBack(RemoteMessageVO data)
    {
		GS2CBattleRoundBack g = data.MsgData as GS2CBattleRoundBack;
        battleType = g.type;
        parseBattleReport(g.report, false);
        Common.facade.SendNotification("mv_battle_next_section");
        Common.facade.SendNotification("mv_battle_btn_state_change", btnStateJson);
    }
	
    /// <summary>
    /// Reset at the start of every parse. It holds the JSON of the last entry in the report that
    /// starts with "[12," or "[2,", and stays empty if no entry does.
    /// </summary>
    string btnStateJson = string.Empty;
	
    /// <summary>
    /// The report is a JSON array. For an initial report such as [[h,a,b],c,d], the first element's
    /// own item 0 and the outer element 0 are skipped, so a, b, c and d are appended in that order.
    /// For a later report, every top-level entry is appended. Each entry is stored as its
    /// re-serialized JSON text.
    /// </summary>
    public void parseBattleReport(string report, bool isInitReport)
    {
        JsonData data = JsonMapper.ToObject(new JsonReader(report));
        btnStateJson = string.Empty;
        string s = string.Empty;
        if (isInitReport)
        {
            for (int i = 1; i < data[0].Count; i++)
            {
                s = data[0][i].ToJson();
                actions.Add(s);
                // IndexOf(...) == 0 is a prefix test. The trailing comma keeps "[2," from matching
                // entries such as "[21,".
                if (s.IndexOf("[12,") == 0 || s.IndexOf("[2,") == 0)
                {
                    btnStateJson = s;
                }
            }
            for (int j = 1; j < data.Count; j++)
            {
                s = data[j].ToJson();
                actions.Add(s);
                if (s.IndexOf("[12,") == 0 || s.IndexOf("[2,") == 0)
                {
                    btnStateJson = s;
                }
            }
        }
        else
        {
            for (int k = 0; k < data.Count; k++)
            {
                s = data[k].ToJson();
                actions.Add(s);
                if (s.IndexOf("[12,") == 0 || s.IndexOf("[2,") == 0)
                {
                    btnStateJson = s;
                }
            }
        }
    }

    /// <summary>
    /// Sends the chosen indexes as a round request; the reply is handled elsewhere in the notice
    /// path.
    /// </summary>
    public void DoBattleRoundAsk(List<int> idxs)
    {
        Common.gserver.Send(new C2GSBattleRoundAsk(idxs));
    }

    public void DoBattleAutoAsk(List<int> idxs)
    {
        Common.gserver.Send(new C2GSBattleAutoAsk(idxs));
    }
}

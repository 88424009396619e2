/*
 * Caches the welfare lists and forwards welfare claim results. The constructor creates both lists
 * and registers with Common.facade for the two notices in _noticeList. A successful list reply
 * empties both caches and refills them, keeping only welfare entries whose id starts with "pay_"
 * and reward entries whose id starts with "lv_". It then sends mv_get_welfare_list_succ, while a
 * claim reply only forwards the claimed id.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class WelfareModel : Model, INoticeResponder
{
    public const string NAME = "WelfareModel";
    private IList<string> _noticeList = new string[]{"remote_notice_GetWelfareListBack", "remote_notice_GetWelfareBack"};
    private List<WelfareVO> mWelfarePayList;
    private List<WelfareRewardVO> mWelfareLvList;

    /// <summary>
    /// Returns the live cached list, not a copy, so its contents change when the next list reply
    /// arrives.
    /// </summary>
    public List<WelfareVO> WelfarePayList
    {
        get { return mWelfarePayList; }
    }

    public List<WelfareRewardVO> WelfareLvList
    {
        get { return mWelfareLvList; }
    }

    public WelfareModel() : base()
    {
        mWelfarePayList = new List<WelfareVO>();
        mWelfareLvList = new List<WelfareRewardVO>();
        Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetWelfareListBack":
                onGetWelfareListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetWelfareBack":
                onGetWelfareBack(note.Body as RemoteMessageVO);
                break;
            default:
                break;
        }
    }

    private void onGetWelfareBack(RemoteMessageVO data)
    {
        GS2CGetWelfareBack _msg = data.MsgData as GS2CGetWelfareBack;
        if (data.ErrorCode == 1)
        {
           // The cached lists are not updated here; a status change shows up only after another
           // list request succeeds.
           string id = _msg.id;
           Common.facade.SendNotification("mv_get_welfare_succ", id);
        }
    }

    public void DoGetWelfareAsk(string Id)
    {
        var _msg = new C2GSGetWelfareAsk(Id);
        Common.gserver.Send(_msg);
    }

    private void onGetWelfareListBack(RemoteMessageVO data)
    {
        GS2CGetWelfareListBack _msg = data.MsgData as GS2CGetWelfareListBack;
        if (data.ErrorCode == 1)
        {
            // Cleared only on success, so a failed reply leaves the previous entries in place.
            mWelfarePayList.Clear();
            mWelfareLvList.Clear();
            foreach (StWelfare v in _msg.welfare)
            {
                // Example: welfare ids pay_1 and vip_1 keep only pay_1. StartsWith with a single
                // string argument compares using the current culture.
                if (v.id.StartsWith("pay_"))
                {
                    mWelfarePayList.Add(WelfareVO.Parse(v));
                }
            }

            foreach (StWelfareReward v in _msg.welfareReward)
            {
                if (v.id.StartsWith("lv_"))
                {
                    mWelfareLvList.Add(WelfareRewardVO.Parse(v));
                }
            }
            Common.facade.SendNotification("mv_get_welfare_list_succ");
        }
    }

    public void DoGetWelfareListAsk()
    {
        var _msg = new C2GSGetWelfareListAsk();
        Common.gserver.Send(_msg);
    }
}

/*
 * Holds the chest list received from the game server and turns chest-related server replies into
 * mv_ notifications for the UI. Requests go out through Common.gserver from the Do methods.
 * Replies return through NotifyHandler, which dispatches on the notice types registered in
 * _noticeList. Only the list reply changes state; the claim-all and push replies forward a success
 * notification and leave chestList as it was.
 */
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Net;
using System;
public class ChestModel : Model, INoticeResponder
{
    public const string NAME = "ChestModel";
    private IList<string> _noticeList = new List<string>
    {
        "remote_notice_GetChestListBack",
        "remote_notice_GetAllChestBack",
        "remote_notice_GetChestPushBack",
    };

    private List<ChestVO> mChestList;

    public ChestModel()
    {
        mChestList = new List<ChestVO>();
        Common.facade.RegisterResponder(this);
    }
    public List<ChestVO> chestList
    {
        get { return mChestList; }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetChestListBack":
                onGetChestListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAllChestBack":
                onGetAllChestBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetChestPushBack":
                onGetChestPushBack(note.Body as RemoteMessageVO);
                break;
        }       
    }
    /// <summary>
    /// 获取宝箱列表返回
    /// </summary>
    private void onGetChestListBack(RemoteMessageVO data)
    {
        GS2CGetChestListBack msg = data.MsgData as GS2CGetChestListBack;
        // The list is cleared before the ErrorCode check, so a failed reply leaves chestList empty
        // and sends no notification.
        mChestList.Clear();
        if (data.ErrorCode == 1)
        {
            ChestVO chestVO;
            // Each wire chest is converted through ChestVO.Parse and added in the order the server
            // sent it.
            for (int i = 0; i < msg.chests.Count; i++)
            {
                chestVO = ChestVO.Parse(msg.chests[i]);
                mChestList.Add(chestVO);      
            }
            Common.facade.SendNotification("mv_get_chest_list_succ");                      
        }                   
    }
    /// <summary>
    /// 获取宝箱列表
    /// </summary>
    public void DoGetChestListAsk()
    {
        Common.gserver.Send(new C2GSGetChestListAsk(  ));
    }
    /// <summary>
    /// 领取全部宝箱返回
    /// </summary>
    private void onGetAllChestBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {            
            Common.facade.SendNotification("mv_get_all_chest_succ");
        }
    }
    /// <summary>
    /// 领取全部宝箱
    /// </summary>
    public void DoGetAllChestAsk()
    {
        Common.gserver.Send(new C2GSGetAllChestAsk());
    }
    /// <summary>
    /// 宝箱推送
    /// </summary>
    private void onGetChestPushBack(RemoteMessageVO data)
    {
        // A chest push does not touch chestList; only ErrorCode 1 raises mv_get_chest_push_succ.
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_chest_push_succ");
        }
    }

}

public class ChestVO
{
    public int src;
    public int type;
    public int idorcount; 
    public string time = string.Empty;

    /// <summary>
    /// Copies one wire chest record field by field; idorcount and time keep the server's raw
    /// values.
    /// </summary>
    public static ChestVO Parse(StChest st)
    {
        ChestVO vo = new ChestVO();
        vo.src = st.src;
        vo.type = st.type;
        vo.idorcount = st.idorcount;
        vo.time = st.time; 
        return vo;
    }
}

/*
 * Tracks the player's card chips and the chip store, filling both from game server replies; views
 * read them through ChipList and ChipStoreVOList. The Do methods send requests through
 * Common.gserver, and NotifyHandler routes the three reply notices to private handlers. The two
 * list replies rebuild their list only when ErrorCode is 1, so a failed reply keeps the previous
 * contents. The exchange reply patches a single store entry in place instead of reloading the
 * store.
 */
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Net;
using System;
public class ChipModel : Model, INoticeResponder
{
    public const string NAME = "ChipModel";
    private IList<string> _noticeList = new List<string>
    {
        "remote_notice_GetMyCardChipBack",
        "remote_notice_GetCardChipStoreBack",
        "remote_notice_GetCardChipExchangeBack",
        
    };
    private List<ChipVO> mChipList;
    private List<ChipStoreVO> mChipStoreVOList;

    public ChipModel()
    {
        mChipList = new List<ChipVO>();
        mChipStoreVOList = new List<ChipStoreVO>();
        Common.facade.RegisterResponder(this);
    }
    public List<ChipVO> ChipList
    {
        get { return mChipList; }
    }
    public List<ChipStoreVO> ChipStoreVOList
    {
        get { return mChipStoreVOList; }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetMyCardChipBack":
                onMyCardChipBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCardChipStoreBack":
                onGetCardChipStoreBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCardChipExchangeBack":
                onGetCardChipExchangeBack(note.Body as RemoteMessageVO);
                break;
        }
    }
    private void onGetCardChipExchangeBack(RemoteMessageVO data)
    {
        GS2CGetCardChipExchangeBack msg = data.MsgData as GS2CGetCardChipExchangeBack;
        if (data.ErrorCode == 1)
        {
           // The new store entry is matched by Id (the wire record's id field), not by chipId.
           // Only the first match is replaced.
           ChipStoreVO chipStoreVO=  ChipStoreVO.Parse(msg.chip);
            for (int i = 0; i < mChipStoreVOList.Count; i++)
            {
                if (mChipStoreVOList[i].Id == msg.chip.id)
                {
                    mChipStoreVOList[i] = chipStoreVO;
                    break;
                }
            }
            // This notification is sent even when no entry matched, and the parsed entry is its
            // body.
            Common.facade.SendNotification("mv_get_card_chip_exchange_succ", chipStoreVO);
        }
    }
    /// <summary>
    /// 兑换
    /// </summary>
    public void DoGetCardChipExchangeAsk(int cId,int Id)
    {
        // cId and Id go into the request in that order; the reply is handled by
        // onGetCardChipExchangeBack.
        Common.gserver.Send(new C2GSGetCardChipExchangeAsk(cId, Id));
    }
    private void onGetCardChipStoreBack(RemoteMessageVO data)
    {
        GS2CGetCardChipStoreBack msg = data.MsgData as GS2CGetCardChipStoreBack;
        if (data.ErrorCode == 1)
        {
            // Clearing happens only after the ErrorCode check, unlike the chest list, so stale
            // store data survives a failed reply.
            mChipStoreVOList.Clear();
            foreach (StChipStore vo in msg.chipList)
            {
                mChipStoreVOList.Add(ChipStoreVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_card_chip_store_succ");
        }
    }
    public void DoGetCardChipStoreAsk()
    {
        Common.gserver.Send(new C2GSGetCardChipStoreAsk());
    }
    private void onMyCardChipBack(RemoteMessageVO data)
    {
        GS2CGetMyCardChipBack msg = data.MsgData as GS2CGetMyCardChipBack;
        if (data.ErrorCode == 1)
        {
            mChipList.Clear();
            foreach (StChip vo in msg.chipList)
            {
                mChipList.Add(ChipVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_my_card_chip_succ");
        }
    }
    public void DoGetMyCardChipAsk()
    {
        Common.gserver.Send(new C2GSGetMyCardChipAsk());
    }


}
public class ChipStoreVO
{

    public int chipId;//卡片碎片id
    public int Id;
    public int num;//销售数量
    public int curnum;//当前数量
    public int maxnum;//最大销售数量
    public int issp;//是不是超值卡
    public int isFront;//是不是前置卡
    /// <summary>
    /// Maps a condition group to its conditions: key 0 comes from condition1, key 1 from condition2
    /// and key 2 from condition3. An empty group gets no key.
    /// </summary>
    public Dictionary<int,List<StoreConditionVO>> dic;//购买条件

    public static ChipStoreVO Parse(StChipStore st)
    {
        ChipStoreVO vo = new ChipStoreVO();
        vo.chipId = st.chipid;
        vo.Id = st.id;
        vo.num = st.num;
        vo.curnum = st.curnum;
        vo.maxnum = st.maxnum;
        vo.issp = st.issp;
        vo.isFront = st.isFront;
        // Each group gets a fresh list, so no two keys share a list. For example, an empty
        // condition1 and a condition2 with two entries give a dictionary with only key 1, holding
        // two conditions. Readers must check that a key exists before indexing.
        vo.dic  = new Dictionary<int, List<StoreConditionVO>>();
        List<StoreConditionVO> list = new List<StoreConditionVO>();

        for (int i = 0; i < st.condition1.Count; i++)
        {
            list.Add(StoreConditionVO.Parse(st.condition1[i]));
        }
        if (list.Count > 0)
        {
            vo.dic.Add(0, list);
        }
        list = new List<StoreConditionVO>();
        for (int i = 0; i < st.condition2.Count; i++)
        {
            list.Add(StoreConditionVO.Parse(st.condition2[i]));
        }
        if (list.Count > 0)
        {
            vo.dic.Add(1, list);
        }
        list = new List<StoreConditionVO>();
        for (int i = 0; i < st.condition3.Count; i++)
        {
            list.Add(StoreConditionVO.Parse(st.condition3[i]));
        }
        if (list.Count > 0)
        {
            vo.dic.Add(2, list);
        }
        return vo;
    }
}
public class ChipVO
{
    public int id;
    public int num;

    /// <summary>
    /// Copies id and num from a wire chip record.
    /// </summary>
    public static ChipVO Parse(StChip st)
    {
        ChipVO vo = new ChipVO();
        vo.id = st.id;
        vo.num = st.num;
        return vo;
    }
}
public class StoreConditionVO
{
    public int type;
    public int num;
    public int ishas;
    /// <summary>
    /// Copies type, num and ishas from one wire condition record.
    /// </summary>
    public static StoreConditionVO Parse(StStoreCondition st)
    {
        StoreConditionVO vo = new StoreConditionVO();
        vo.type = st.type;
        vo.num = st.num;
        vo.ishas = st.ishas;
        return vo;

    }
}

/*
 * Keeps the casino state from server replies: the current position, the won items, the four costs
 * and the badge counts. An open reply resets the items and costs. A bet reply appends one item and
 * resends the cost list it already holds. An auto-sell reply clears the items and fills the sold
 * and gained lists. An exchange reply updates badge counts on the badge struct stored earlier.
 * Every handler does nothing unless ErrorCode is 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class CasinoModel : Model, INoticeResponder
{
    public const string NAME = "CasinoModel";

    private IList<string> _noticeList = new string[]{"remote_notice_OpenCasinoBack"
		,"remote_notice_BetBack"
		,"remote_notice_CasinoAutoSellBack"
		,"remote_notice_WenzhangExchangBack"};

    private StaticDataModel mStaticModel;
    private List<CasinoItemStaticVO> mItemList;
    /// <summary>
    /// Filled in the order cost1 to cost4 on each open reply. The same list instance goes out with
    /// every mv_open_casino notice, including those after a bet.
    /// </summary>
    private List<int> listCost = new List<int>();
    private int mCurrentPos;
    private StWenZhangs mStWenZhangs;
    /// <summary>
    /// The coin amount from the last auto-sell reply; it stays 0 before one arrives.
    /// </summary>
    private int mGetCoin;

    /// <summary>
    /// 回购列表
    /// </summary>
    private List<BetItemVO> mListRefuse = new List<BetItemVO>();

    /// <summary>
    /// 回购列表
    /// </summary>
    public List<BetItemVO> ListRefuse
    {
        get
        {
            return mListRefuse;
        }
    }

    /// <summary>
    /// Items gained by the last auto-sell, refilled on each auto-sell reply.
    /// </summary>
    private List<BetItemVO> mListGoods = new List<BetItemVO>();

    public List<BetItemVO> ListGoods
    {
        get
        {
            return mListGoods;
        }
    }

    public CasinoModel()
    {
        Common.facade.RegisterResponder(this);
        mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mItemList = new List<CasinoItemStaticVO>();
    }

    public int getCoin
    {
        get
        {
            return mGetCoin;
        }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_OpenCasinoBack":
                onOpenCasinoBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_BetBack":
                onBetBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_CasinoAutoSellBack":
                onCasinoAutoSellBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_WenzhangExchangBack":
                onWenzhangExchangBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    /// <summary>
    /// Resets items and costs, and keeps the server's position and badge data.
    /// </summary>
    private void onOpenCasinoBack(RemoteMessageVO data)
    {
        GS2COpenCasinoBack g = data.MsgData as GS2COpenCasinoBack;
        if (data.ErrorCode != 1)
        {
            return;
        }
        mCurrentPos = g.pos;
        mStWenZhangs = g.wenzhang;
        mItemList.Clear();
        listCost.Clear();
        listCost.Add(g.cost1);
        listCost.Add(g.cost2);
        listCost.Add(g.cost3);
        listCost.Add(g.cost4);
        for (int i = 0; i < g.itemIds.Count; i++)
        {
            // An id of 0 adds no item. For example, itemIds [5,0,7] yields two items, looked up by
            // ids 5 and 7.
            if (g.itemIds[i] != 0)
            {
                CasinoItemStaticVO vo = mStaticModel.casinoItemDic[g.itemIds[i]];
                mItemList.Add(vo);
            }
        }
        Common.facade.SendNotification("mv_open_casino", listCost);
    }

    /// <summary>
    /// Appends one item and reuses the costs from the last open reply.
    /// </summary>
    private void onBetBack(RemoteMessageVO data)
    {
        GS2CBetBack g = data.MsgData as GS2CBetBack;
        if (data.ErrorCode != 1)
        {
            return;
        }
        mCurrentPos = g.pos;
        mItemList.Add(mStaticModel.casinoItemDic[g.itemId]);
        Common.facade.SendNotification("mv_open_casino", listCost);
    }

    /// <summary>
    /// Clears the won items and replaces the sold and gained lists with the reply's entries.
    /// </summary>
    private void onCasinoAutoSellBack(RemoteMessageVO data)
    {
        GS2CCasinoAutoSellBack g = data.MsgData as GS2CCasinoAutoSellBack;
        if (data.ErrorCode != 1)
        {
            return;
        }
        mItemList.Clear();
        mStWenZhangs = g.wenzhang;
        mGetCoin = g.coin;
        mListRefuse.Clear();
        for (int i = 0; i < g.soldItems.Count; i++)
        {
            mListRefuse.Add(BetItemVO.Parse(g.soldItems[i]));
        }

        mListGoods.Clear();
        for (int i = 0; i < g.getItems.Count; i++)
        {
            mListGoods.Add(BetItemVO.Parse(g.getItems[i]));
        }

        Common.facade.SendNotification("mv_auto_sell_succ");
    }

    /// <summary>
    /// Updates the stored badge struct field by field, so an open or auto-sell reply must have set
    /// mStWenZhangs first.
    /// </summary>
    private void onWenzhangExchangBack(RemoteMessageVO data)
    {
        GS2CWenzhangExchangBack g = data.MsgData as GS2CWenzhangExchangBack;
        if (data.ErrorCode != 1)
        {
            return;
        }

        mStWenZhangs.blueNum = g.blueNum;
        mStWenZhangs.goldenNum = g.goldenNum;
        mStWenZhangs.purpleNum = g.purpleNum;
        Common.facade.SendNotification("mv_exchange_succ");

    }

    public void DoOpenCasinoAsk()
    {
        Common.gserver.Send(new C2GSOpenCasinoAsk());
    }
    public void DoBetAsk()
    {
        Common.gserver.Send(new C2GSBetAsk());
    }

    public void DoCasinoAutoSellAsk()
    {
        Common.gserver.Send(new C2GSCasinoAutoSellAsk());
    }
    public void DoWenzhangExchangAsk(int exchangeId)
    {
        Common.gserver.Send(new C2GSWenzhangExchangAsk(exchangeId));
    }

    /// <summary>
    /// Returns the live list, which later replies clear or append to.
    /// </summary>
    public List<CasinoItemStaticVO> itemList
    {
        get
        {
            return mItemList;
        }
    }

    public int currentPos
    {
        get
        {
            return mCurrentPos;
        }
    }

    public StWenZhangs stWenZhangs
    {
        get
        {
            return mStWenZhangs;
        }
    }
}

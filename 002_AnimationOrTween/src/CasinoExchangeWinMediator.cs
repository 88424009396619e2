/*
 * Shows the exchange screen, where offerings held in the casino model are traded for runes. OnShow
 * builds one TreasureItem per entry of the static model's runePriceDic under grid and fills the
 * three offering counters. OnHide destroys those children, so each showing rebuilds the list.
 * Exchange and rune clicks find their entry through the clicked object's parent TreasureItem. A
 * successful exchange arrives as the mv_exchange_succ notice, which refreshes only the counters,
 * not the item list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Game.FrameWork;
using Game.FrameWork.Interfaces;

public class CasinoExchangeWinMediator : GWindow, INoticeResponder
{
    private StaticDataModel mStaticModel;

    public GameObject grid;
    public GameObject m_btn_back;
    public UILabel m_txt_num_blue;
    public UILabel m_txt_purple;
    public UILabel m_txt_gold;
    private CasinoModel mCasinoModel;

    private IList<string> _noticeList = new string[]{
        NotificationName.mv_exchange_succ,

    };

    private void Awake()
    {
        mCasinoModel = Common.facade.RetrieveModel("CasinoModel") as CasinoModel;
        mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        UIEventListener.Get(m_btn_back).onClick += new UIEventListener.VoidDelegate(onBackClick);
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Casino/CasinoWin");
    }

    private void onExchangeClick(GameObject go)
    {
        // The exchange button sits directly under a TreasureItem, and that item's stored
        // RunePriceVO id is sent with the exchange request.
        mCasinoModel.DoWenzhangExchangAsk(go.transform.parent.GetComponent<TreasureItem>().rpvo.id);
    }

    private void initPanelLayout()
    {
        // i counts completed callbacks rather than loop passes, so whichever item is created last
        // triggers the grid reposition; with 5 prices, the fifth callback sees i == 4.
        int i = 0;
        foreach (RunePriceVO item in mStaticModel.runePriceDic.Values)
        {
            RunePriceVO treasureVO = item;
            Common.res.AddChild(grid, "UI/Casino/TreasureItem", (GameObject go) =>
            {
                GameObject go1 = go;
                TreasureItem td = go1.GetComponent<TreasureItem>();

                go1.AddComponent<UIDragPanelContents>();
                td.UpdateVO(treasureVO);

                UIEventListener.Get(go1.transform.Find("btn_exchange").gameObject).onClick += new UIEventListener.VoidDelegate(onExchangeClick);
                UIEventListener.Get(td.m_rune_solt_base.gameObject).onClick += new UIEventListener.VoidDelegate(onRuneClick);


                if (i == mStaticModel.runePriceDic.Count - 1)
                {
                    grid.GetComponent<UIGrid>().repositionNow = true;

                }
                i++;
            });
        }
    }

    private void onRuneClick(GameObject go)
    {
        // Only prices that carry a rune open the large rune popup; the rune slot, like the
        // exchange button, is a direct child of its TreasureItem.
        if (go.transform.parent.GetComponent<TreasureItem>().rpvo.rvo != null)
        {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", go.transform.parent.GetComponent<TreasureItem>().rpvo.rvo);
        }
    }

    private void UPdataTip()
    {
        m_txt_num_blue.text = "白色祭品" + mCasinoModel.stWenZhangs.blueNum.ToString() + "个";
        m_txt_purple.text = "红色祭品" + mCasinoModel.stWenZhangs.purpleNum.ToString() + "个";
        m_txt_gold.text = "金色祭品" + mCasinoModel.stWenZhangs.goldenNum.ToString() + "个";
    }
    

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case NotificationName.mv_exchange_succ:

                UPdataTip();
                break;
           
        }
    }

    public override void OnShow(object data)
    {
        initPanelLayout();
        UPdataTip();
        Common.facade.SendNotification("gevent", EGuideEvent.CasinoExchange);
    }
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid.gameObject);
    }
}

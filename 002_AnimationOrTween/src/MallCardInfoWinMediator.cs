/*
 * Runs a store exchange and shows its results. OnShow unboxes an integer from its show data and
 * sends it with the store model's curId through DoStoreItemExchangeAsk. When the exchange
 * succeeds, the notice rebuilds the grid from baseCardExchangeList and pads it with blank items.
 * Ids of cards with quality 4 or more gather in a list that opens the share window. An error
 * notice sends the player back to the previous window, and a props update refreshes the three
 * currency labels. OnHide clears the gathered ids and the grid, so each showing starts empty.
 */
using torleto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MallCardInfoWinMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
    private IList<string> _noticeList = new string[] { 
        "mv_store_exchange_succ", 
        "mv_player_props_update_succ",
		"mv_store_exchange_err"
     };

    StoreModel mStoreModel;
    public GameObject grid;
    public UILabel m_txt_juanzhou_num;
    public UILabel m_txt_coin_num;
    public UILabel m_txt_beili_num;
    public GameObject m_btn_back;
    PlayerModel mPlayModel;
    StaticDataModel mStaticDataModel;
    public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Card ids for the share window; cleared only in OnHide, so ids from successive exchanges
    /// while the window stays shown add up.
    /// </summary>
    private List<int> list;
    void Awake()
    {
        mStoreModel = (StoreModel)Common.facade.RetrieveModel("StoreModel");
        mPlayModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
        mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
        list = new List<int>();
        UIEventListener.Get(m_btn_back).onClick += onbackClick;
    }
    void onbackClick(GameObject go)
    {
        Common.ui.WinBackToPre(base.gameObject);
    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_store_exchange_succ":
                onStoreExchange();
                break;
            case "mv_player_props_update_succ":
                updatePlayerInfo();
                break;
            case "mv_store_exchange_err":

                Common.ui.WinBackToPre(base.gameObject);
                break;
        }
    }
    private void updatePlayerInfo()
    {
        onSetTip();
    }
    void onStoreExchange()
    {
        // Old items are destroyed first so that a repeated success notice does not stack a second
        // set of items in the grid.
        MyTools.DestroyChildren(grid.gameObject);
        m_drag_panel.ResetPos();
        //基础卡
        for (int i = 0; i < this.mStoreModel.baseCardExchangeList.Count; i++)
        {
            GameObject g = Common.res.AddChildLocal(grid, "UI/Store/MallCardItem");
            MallCardItem cardItem = g.GetComponent<MallCardItem>();
            // Dragging on the item or its card head scrolls the panel, so both get drag contents.
            g.AddComponent<UIDragPanelContents>();
            cardItem.cardheadstar.AddComponent<UIDragPanelContents>();
            UIEventListener.Get(cardItem.cardheadstar).onClick += this.onCardClick;
            BaseCardExchangeVO vo = this.mStoreModel.baseCardExchangeList[i];
            // Type 4, and type 5 with id 0, carry no card: the slot shows w_suipian and the card
            // head gets a null vo, so onCardClick opens nothing for it.
            if (vo.type == 4 || (vo.type == 5 && vo.id == 0))
            {
                cardItem.setCardChip(false);
                cardItem.setWChip(true);
                cardItem.UpdateVO(null);
            }
            else
            {
                CardVO card = this.mStaticDataModel.InitCardVoById(vo.id);
                cardItem.UpdateVO(card);
                cardItem.setWChip(false);
                // Type 5 with a non-zero id shows the card with c_suipian on and is never added to
                // the share list.
                if (vo.type == 5)
                {
                    cardItem.setCardChip(true);
                }
                else
                {
                    //紫卡以上武将立绘
                    if (card.localVO.quality >= 4)
                    {
                        list.Add(card.localVO.id);
                    }
                    cardItem.setCardChip(false);
                }

            }
        }

        // Pads the grid to 15 slots, e.g. 10 results add 5 blanks; with 15 or more results n is
        // zero or negative and the loop does not run. Blanks get no click listener.
        for (int n = 15 - this.mStoreModel.baseCardExchangeList.Count, j = 0; j < n; j++)
        {
            GameObject g = Common.res.AddChildLocal(grid, "UI/Store/MallCardItem");
            MallCardItem cardItem = g.GetComponent<MallCardItem>();
            g.AddComponent<UIDragPanelContents>();
            cardItem.cardheadstar.AddComponent<UIDragPanelContents>();
            cardItem.UpdateVO(null);
            cardItem.setCardChip(false);
            cardItem.setWChip(false);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;

        // The share window is opened only when at least one card qualified in this or an earlier
        // exchange since the last OnHide.
        if (list.Count > 0)
        {
            Common.ui.SwitchWin("UI/Share/ShareCardWin", list, false);
        }
    }
    void onCardClick(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo);
        }

    }
    public void onSetTip()
    {
        m_txt_juanzhou_num.text = mPlayModel.playerVO.lifeCard.ToString();
        m_txt_coin_num.text = mPlayModel.playerVO.coin.ToString();
        m_txt_beili_num.text = mPlayModel.playerVO.rmb.ToString();
    }
    public override void OnShow(object data)
    {
        // The data must be a boxed Int32; any other type throws on the cast.
        Int32 id = (Int32)(data);
        mStoreModel.DoStoreItemExchangeAsk(mStoreModel.curId, id);
        this.onSetTip();
    }
    public override void OnHide()
    {
        list.Clear();
        MyTools.DestroyChildren(grid.gameObject);
    }
}

/*
 * Runs the main casino screen: a row of ten result slots, bet and auto-sell buttons, cost labels
 * and an animated marker for the current position. Slots are created once in Awake, and each
 * OnShow sends an open request and shows the coin count. The server's answers arrive as notices:
 * mv_open_casino fills the costs, slots and marker, and mv_auto_sell_succ empties the slots and
 * opens the sell summary popup. Button handlers only send requests or switch windows, and they
 * also raise guide events.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class CasinoWinMediator : GWindow, INoticeResponder {
    public GameObject m_btn_back;
    public GameObject m_btn_bet;
    public GameObject m_btn_auto_sell;
    public GameObject m_btn_exchange;
    public UIGrid m_grid_item;
    public UILabel m_txt_num;

    private CasinoModel mCasinoModel;
    private PlayerModel mPlayerModel;
    /// <summary>
    /// Holds the slots in the order their prefabs finished loading; onOpenCasino fills them by that
    /// index from the model's itemList.
    /// </summary>
    private List<CasinoItemSlot> mItemSlot;

    public UISpriteAnimation m_curpos;

    public UILabel m_txt_cost1;
    public UILabel m_txt_cost2;
    public UILabel m_txt_cost3;
    public UILabel m_txt_cost4;

    private IList<string> _noticeList = new string[]{
            NotificationName.mv_open_casino,
            NotificationName.mv_auto_sell_succ,

    };

    private void Awake() {
        mCasinoModel = Common.facade.RetrieveModel("CasinoModel") as CasinoModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

        UIEventListener.Get(m_btn_back).onClick = new UIEventListener.VoidDelegate(onBackClick);
        UIEventListener.Get(m_btn_bet).onClick = new UIEventListener.VoidDelegate(onBetClick);
        UIEventListener.Get(m_btn_auto_sell).onClick = new UIEventListener.VoidDelegate(onAutoSellClick);
        UIEventListener.Get(m_btn_exchange).onClick += new UIEventListener.VoidDelegate(onExchangeClick);
        // The marker starts its animation and then hides at once; onOpenCasino places it and
        // starts it again, and OnHide hides it.
        m_curpos.PlayAnimation("tuitu");
        m_curpos.Hide();
        NGUITools.AdjustDepth(m_curpos.gameObject, 20);

        initPanelLayout();
    }

    private void initPanelLayout() {
        mItemSlot = new List<CasinoItemSlot>();
        GameObject item;
        for (int i = 0; i < 10; i++) {
            int index = i;
            Common.res.AddChild(m_grid_item.gameObject, "UI/Casino/CasinoItem", (go) => {
                item = go;
                mItemSlot.Add(item.GetComponent<CasinoItemSlot>());
                UIEventListener.Get(item).onClick += new UIEventListener.VoidDelegate(onItemClick);
                // The callback reads a per-iteration copy of the index, so the last slot repositions
                // the grid however the loads complete.
                if (index == 9) { m_grid_item.repositionNow = true; }
            });
        }
    }

    private void onItemClick(GameObject go) {
        // Only slots holding an entry with a rune open the rune popup; empty slots and non-rune
        // items do nothing.
        if (go.GetComponent<CasinoItemSlot>().vo != null && go.GetComponent<CasinoItemSlot>().vo.runeVO != null) {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", go.GetComponent<CasinoItemSlot>().vo.runeVO);
        }
    }

    private void onBackClick(GameObject go) {
        Common.ui.SwitchWin("UI/MainUI/MainUI");
    }

    private void onExchangeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Casino/TreasrueWin");
    }

    private void onBetClick(GameObject go) {
        mCasinoModel.DoBetAsk();
        Common.facade.SendNotification("gevent",EGuideEvent.CasinoGetGoods);
    }


    private void onAutoSellClick(GameObject go) {
        mCasinoModel.DoCasinoAutoSellAsk();
        Common.facade.SendNotification("gevent",EGuideEvent.CasinoGoodsSell);

    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note) {
        switch (note.Type) {
            case NotificationName.mv_open_casino:
                onOpenCasino(note.Body as List<int>);
                break;
            case NotificationName.mv_auto_sell_succ:
                clearAllItemSlot();
                break;
        }
    }

    private void onOpenCasino(List<int>list) {
        // The notice body must be a list of at least four ints, one for each cost label.
        m_txt_cost1.text = list[0].ToString();
        m_txt_cost2.text = list[1].ToString();
        m_txt_cost3.text = list[2].ToString();
        m_txt_cost4.text = list[3].ToString();
        // Slots beyond the number of items are cleared, so results from an earlier round do not
        // linger; with 6 items, slots 6 to 9 are emptied.
        int count = mCasinoModel.itemList.Count;
        for (int i = 0; i < mItemSlot.Count; i++) {
            if (i < count) {
                mItemSlot[i].vo = mCasinoModel.itemList[i];
            }
            else {
                mItemSlot[i].vo = null;
            }
        }
        m_txt_num.text = mPlayerModel.playerVO.coin.ToString();

        Debug.Log(-170 + mCasinoModel.currentPos * 170);
        // Each position step moves the marker 170 units right of -473, so currentPos 2 puts it at
        // x = -133.
        m_curpos.transform.localPosition = new Vector3(-473 + mCasinoModel.currentPos * 170, 75, 0);
        m_curpos.ShowAndPlay();
    }

    /// <summary>
    /// After auto-sell this empties every slot, refreshes the coin count and opens the summary
    /// popup, which reads the sold and gained lists from the casino model.
    /// </summary>
    private void clearAllItemSlot() {
        for (int i = 0; i < mItemSlot.Count; i++) {
            mItemSlot[i].vo = null;
        }
        m_txt_num.text = mPlayerModel.playerVO.coin.ToString();
        Common.ui.OpenPopUpWin("UI/Casino/SellPop", null);
    }

    public override void OnHide() {
        m_curpos.Hide();
    }

    public override void OnShow(object data) {
        // The answer to this request comes back through the mv_open_casino notice rather than a
        // return value.
        mCasinoModel.DoOpenCasinoAsk();
        m_txt_num.text = mPlayerModel.playerVO.coin.ToString();
        Common.facade.SendNotification("gevent",EGuideEvent.CasinoEnter);
    }

}

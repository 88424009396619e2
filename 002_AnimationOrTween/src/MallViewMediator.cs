/*
 * Main store window. OnShow asks for the store list and fills the currency labels. The success
 * notice rebuilds the grid with one MallItem per StoreVO. Clicking an item stores its id in the
 * store model's curId and switches to a detail window chosen by its type. MallCardInfoWinMediator
 * later sends that curId with its exchange request. The back button returns to preWinName when it
 * is set, otherwise to the main UI, and a props update notice refreshes the labels.
 */
using torleto;
using System;
using System.Collections.Generic;
using UnityEngine;


public class MallViewMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
    private IList<string> _noticeList = new string[]{
     "mv_get_store_main_succ",
     "mv_player_props_update_succ"
    };

    StoreModel mStoreModel;
    public GameObject grid;
    public UILabel m_txt_juanzhou_num;
    public UILabel m_txt_coin_num;
    public UILabel m_txt_beili_num;
    public GameObject m_btn_recharge;
    public GameObject m_btn_honorstore;
    public GameObject m_btn_back;
    public GameObject m_btn_chip;
    PlayerModel mPlayModel;

    void Awake()
    {
        mStoreModel = (StoreModel)Common.facade.RetrieveModel("StoreModel");
        mPlayModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_honorstore).onClick += onHonorClick;
        UIEventListener.Get(m_btn_recharge).onClick += onReChargeClick;
        UIEventListener.Get(m_btn_chip).onClick += onChipClick;
    }
    void onChipClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Chip/ChipWin");
    }
    void onReChargeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_store_main_succ":
                onGetStoreList();
                break;
            case "mv_player_props_update_succ":
                updatePlayerInfo();
                break;
        }
    }
    private void updatePlayerInfo()
    {
        onSetTip();
    }
    void onBackClick(GameObject go)
    {
        // A stored previous window overrides the main window as the back target, once.
        string back = mStoreModel.preWinName != string.Empty ? mStoreModel.preWinName : "UI/MainUI/MainUI";
        mStoreModel.preWinName = string.Empty;
        Common.ui.SwitchWin(back);
    }
    void onGetStoreList()
    {
        // Clears old rows so that a repeated list notice does not duplicate them.
        MyTools.DestroyChildren(grid);
        foreach (StoreVO vo in mStoreModel.storeList)
        {
            GameObject g = Common.res.AddChildLocal(grid, "UI/Store/MallItem");
            MallItem item = g.GetComponent<MallItem>();
            g.AddComponent<UIDragPanelContents>();
            item.UpDateVO(vo);
            // The listener is on the row itself, so onInfoClick reads the MallItem from the
            // clicked object.
            UIEventListener.Get(g).onClick += onInfoClick;
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }
    void onInfoClick(GameObject go)
    {
        StoreVO vo = go.GetComponent<MallItem>().mvo;
        // curId is set before switching, so the next window can read which entry was chosen.
        mStoreModel.curId = vo.id;
        switch (vo.type)
        {
            case 1:

                Common.ui.SwitchWin("UI/Store/StoreItemInfoWin");

                break;
            case 2:

                Common.ui.SwitchWin("UI/Store/StoreDayOneInfoWin");

                break;
            case 3:
                Common.ui.SwitchWin("UI/Store/StoreItemByBeiliInfoWin");

                break;
            case 4:
                Common.ui.SwitchWin("UI/Store/CoinExchangeWin");

                break;
            // Type 5, and any type not listed, records curId but opens no window.
            case 5:
                break;
        }
    }
    void onHonorClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/HonorStoreWin");
    }
    public override void OnShow(object data)
    {
        mStoreModel.DoGetStoreMainAsk();
        this.onSetTip();
    }
    public void onSetTip()
    {
        m_txt_juanzhou_num.text = mPlayModel.playerVO.lifeCard.ToString();
        m_txt_coin_num.text = mPlayModel.playerVO.coin.ToString();
        m_txt_beili_num.text = mPlayModel.playerVO.rmb.ToString();
    }
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid.gameObject);
        // Runs after the rows are destroyed, so their background textures are no longer referenced
        // by them.
        Resources.UnloadUnusedAssets();
    }
}

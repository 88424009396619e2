/*
 * A lottery window. OnShow requests the entry list, and the list notification rebuilds the rows. A
 * draw click remembers the row in selectItem. A running countdown needs a confirmed paid draw,
 * sent with flag 1; otherwise a free draw is sent with flag 0. The draw reply writes the new time
 * and price into that row's vo and reassigns it so the row redraws.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.Model;
using UnityEngine;

public class GodsendCardWinMediator : GWindow, INoticeResponder {

    public GameObject m_btn_cancel;
    public GameObject m_btn_store;
    private ActivityModel mActivityModel;

    public UIGrid grid;

    private int selectId;
    private GodsendCardWinItem selectItem;

    private StoreModel mStoreModel;

    private IList<string> _noticeList = new string[]{
        "mv_get_god_send_list_succ",
        "mv_get_god_send_lottery_succ"  
    };

    private void Awake() {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
        UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
        UIEventListener.Get(m_btn_store).onClick += onStoreClick;
    }

    private void onStoreClick(GameObject go) {
        // Stores this window's name in the store model before switching.
        mStoreModel.preWinName = winName;
        Common.ui.SwitchWin("UI/Store/MallWin");
    }

    private void onCancelClick(GameObject go) {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(INotification note) {
        switch (note.Type) {
            case "mv_get_god_send_list_succ":
                onGetGodSendListBack(note.Body as List<GodsendVO>);
                break;
            case "mv_get_god_send_lottery_succ":
                onGetGodSendLotteryBack(note.Body as List<int>);
                break;
        }
    }

    private void onGetGodSendLotteryBack(List<int> list) {
        // Relies on selectItem having been set by the click that sent the request.
        selectItem.vo.time = list[1];
        selectItem.vo.price = list[2];
        // Assigning the same vo again reruns the setter, which refreshes the countdown text and
        // lock.
        selectItem.vo = selectItem.vo;
    }

    private void onGetGodSendListBack(List<GodsendVO> list) {
        MyTools.DestroyChildren(grid.gameObject);
        foreach (GodsendVO vo in list) {
            GameObject go = Common.res.AddChildLocal(grid.gameObject, "UI/Activity/GodsendCardWinItem");
            GodsendCardWinItem item = go.GetComponent<GodsendCardWinItem>();
            go.AddComponent<UIDragPanelContents>();
            item.vo = vo;
            UIEventListener.Get(item.m_btn_lotty).onClick += onLottyClick;
        }
        grid.repositionNow = true;
    }

    private void onLottyClick(GameObject go) {
        // The draw button is expected to be a direct child of the row root.
        selectItem = go.transform.parent.GetComponent<GodsendCardWinItem>();
        if (selectItem.vo.time > 0) {
            Confirm.ShowConfirm(callbackBuy, "【强制抽奖】", "需要花费" + go.transform.parent.GetComponent<GodsendCardWinItem>().vo.price); 
        }
        else {
            mActivityModel.DoGetGodLotteryAsk(selectItem.vo.id, 0);
        }
    }

    /// <summary>
    /// Only isOk 1 sends the paid draw.
    /// </summary>
    void callbackBuy(int isOk) {
        if (isOk == 1) {
            mActivityModel.DoGetGodLotteryAsk(selectItem.vo.id, 1);
        }
    }

    public override void OnShow(object data) {
        mActivityModel.DoGetGodSendCardAsk();
    }

    public override void OnHide() {
        MyTools.DestroyChildren(grid.gameObject);
    }
}

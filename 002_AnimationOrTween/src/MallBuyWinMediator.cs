/*
 * Runs the top-up window. On show it checks receipts, shows the rmb balance and builds one tab per
 * enabled payment channel. A tab change sets the model's curPlat and requests either the in-app
 * product list (tab 3) or the server pay list. The replies fill the grid with MallBuyItem or
 * PayItem rows whose buy buttons start a purchase or a server order. Order replies open a URL
 * popup or call the Android activity, the execute reply triggers a sync, and OnHide restores
 * curPlat and firstPlat and removes the tabs.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections.Generic;
using UnityEngine;
using WPPayment;
public class MallBuyWinMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    private PayMentModel mPayMentModel;
    private PlayerModel mPlayerModel;
    public UILabel m_txt_beili;
    public UIGrid grid;
    public UIGrid m_tip_grid;
    public UITabGroup m_btn_group;
    public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Each name here is routed in NotifyHandler, which casts the create-pay bodies to string and
    /// to int.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "mv_iap_error",
        "mv_list_info_succ",
        "mv_player_props_update_succ",
        "mv_get_pay_list_succ",
        "mv_create_pay_succ",
        "mv_create_yyb_pay_succ",
        "mv_execute_yyb_pay_succ"
    };
    private void Awake()
    {
        this.mPayMentModel = (Common.facade.RetrieveModel("PayMentModel") as PayMentModel);
        this.mPlayerModel = (Common.facade.RetrieveModel("PlayerModel") as PlayerModel);
        UIEventListener.Get(this.m_btn_back).onClick = new UIEventListener.VoidDelegate(this.onBackClick);
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        string type;
        switch (type = note.Type)
        {
            case "mv_iap_error":
                {
                    this.onIapErr();
                    return;
                }
            case "mv_list_info_succ":
                {
                    this.onListInfoSucc();
                    return;
                }
            case "mv_player_props_update_succ":
                {
                    this.onSetTip();
                    return;
                }
            case "mv_get_pay_list_succ":
                {
                    this.onGetPayList();
                    return;
                }
            case "mv_create_pay_succ":
                {
                    this.onCreatePaySucc(note.Body as string);
                    return;
                }
            case "mv_create_yyb_pay_succ":
                {
                    this.onCreateYybPaySucc((int)note.Body);
                    return;
                }
            case "mv_execute_yyb_pay_succ":
                {
                    this.onGetExecuteYybPayBack();
                    return;
                }
        }
    }

    /// <summary>
    /// Last step of the YYBPAY flow: after the execute reply, asks the model to sync, passing
    /// false.
    /// </summary>
    private void onGetExecuteYybPayBack()
    {
        this.mPayMentModel.DoSendTencentPaySyn(false);
    }

    /// <summary>
    /// Opens the Android payment with the server id and ten times the amount, both as strings.
    /// Example: money 6 passes "60". The using blocks dispose both Java handles, and any exception
    /// is swallowed.
    /// </summary>
    private void onCreateYybPaySucc(int money)
    {
        try
        {
            AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            using (androidJavaClass)
            {
                AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
                using (androidJavaObject)
                {
                    androidJavaObject.Call("OpenPayment", new object[]
                    {
                        this.mPlayerModel.baseProps.serverId.ToString(),
                        (money * 10).ToString()
                    });
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Orders that come back with a URL string show it in a vertical popup.
    /// </summary>
    private void onCreatePaySucc(string url)
    {
        Common.ui.OpenPopUpWin("UI/Common/VerticalPop", url, true);
    }

    /// <summary>
    /// Rebuilds the grid from the server pay list. Destroying the children first keeps rows from
    /// piling up across tab changes.
    /// </summary>
    private void onGetPayList()
    {
        MyTools.DestroyChildren(this.grid.gameObject);
        using (List<PaymentVO>.Enumerator enumerator = this.mPayMentModel.paymentList.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                PaymentVO current = enumerator.Current;
                GameObject gameObject = Common.res.AddChildLocal(this.grid.gameObject, "UI/Store/PayItem");
                PayItem payItem = gameObject.GetComponent<PayItem>();
                gameObject.AddComponent<UIDragPanelContents>();
                payItem.vo = current;
                // The head icon also gets UIDragPanelContents, so drags that start on it still
                // scroll the panel.
                payItem.m_smallheadbase.gameObject.AddComponent<UIDragPanelContents>();
                UIEventListener buyListener = UIEventListener.Get(payItem.m_btn_buy);
                // Delegate.Combine adds to any handler already on the button rather than replacing
                // it.
                buyListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(buyListener.onClick, new UIEventListener.VoidDelegate(this.onPayItemClick));
                UIEventListener headListener = UIEventListener.Get(payItem.m_smallheadbase.gameObject);
                headListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(headListener.onClick, new UIEventListener.VoidDelegate(this.onCardClick));
            }
        }
        this.grid.repositionNow = true;
    }

    private void onCardClick(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
        }
    }

    /// <summary>
    /// The button must be a direct child of its PayItem row, because the id is read from the
    /// parent. curPlat names the channel chosen by the tab.
    /// </summary>
    private void onPayItemClick(GameObject go)
    {
        this.mPayMentModel.DoGetCreatePayAsk(go.transform.parent.GetComponent<PayItem>().vo.id, this.mPayMentModel.curPlat);
    }

    /// <summary>
    /// Same rebuild, for the in-app product listings of tab 3.
    /// </summary>
    private void onListInfoSucc()
    {
        MyTools.DestroyChildren(this.grid.gameObject);
        using (List<IAPProductListing>.Enumerator enumerator = this.mPayMentModel.productList.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                IAPProductListing current = enumerator.Current;
                GameObject gameObject = Common.res.AddChildLocal(this.grid.gameObject, "UI/Store/MallBuyItem");
                MallBuyItem mallBuyItem = gameObject.GetComponent<MallBuyItem>();
                gameObject.AddComponent<UIDragPanelContents>();
                mallBuyItem.vo = current;
                UIEventListener buyListener = UIEventListener.Get(mallBuyItem.m_btn_buy);
                buyListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(buyListener.onClick, new UIEventListener.VoidDelegate(this.onPayByIdClick));
            }
        }
        this.grid.repositionNow = true;
    }

    /// <summary>
    /// Reads the product id from the button's parent MallBuyItem, so the button must sit directly
    /// under the row.
    /// </summary>
    private void onPayByIdClick(GameObject go)
    {
        Debug.Log(go.transform.parent.GetComponent<MallBuyItem>().vo.ProductId);
        this.mPayMentModel.DoPurchaseProductAsk(go.transform.parent.GetComponent<MallBuyItem>().vo.ProductId);
    }

    /// <summary>
    /// On an in-app error, closing the tip returns to the previous window.
    /// </summary>
    private void onIapErr()
    {
        ShowTip.CallShowTip(new ShowTip.ShowTipHandler(this.callIapErrBack), Lang.Get(Lang.payment_iap_err), false);
    }

    private void callIapErrBack()
    {
        Common.ui.WinBackToPre(base.gameObject);
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(base.gameObject);
    }

    public override void OnShow(object data)
    {
        this.mPayMentModel.DoCheckReceiptsAsk();
        this.onSetTip();
        this.initPlatformTip();
    }

    /// <summary>
    /// Values 1, 2 and 4 pick the channel name; any other value leaves curPlat empty. Only value 3
    /// loads in-app listings, and every other value requests the server pay list. initPlatformTip
    /// appends no tab with value 3.
    /// </summary>
    private void onTabChange(object value)
    {
        MyTools.DestroyChildren(this.grid.gameObject);
        this.m_drag_panel.ResetPos();
        this.mPayMentModel.curPlat = string.Empty;
        if (value.ToString().Equals("2"))
        {
            this.mPayMentModel.curPlat = "MO9PAY";
        }
        else if (value.ToString().Equals("1"))
        {
            this.mPayMentModel.curPlat = "ALIPAY";
        }
        else if (value.ToString().Equals("4"))
        {
            this.mPayMentModel.curPlat = "YYBPAY";
        }
        if (value.ToString() == "3")
        {
            this.mPayMentModel.DoLoadProductListingsByProductIdsAsk();
        }
        else
        {
            this.mPayMentModel.DoGetPayListAsk();
        }
    }

    /// <summary>
    /// When tencentPay is not 1, adds tabs 1 and 2 if commonProps enables them. When tencentPay is
    /// 1, adds only tab 4, and only if tenpay is enabled. firstPlat takes the value of the first
    /// tab added; example: alipay 0 and mo9pay 1 give firstPlat 2. With no tab added it stays -1,
    /// and -1 is passed to SetSelectTab.
    /// </summary>
    private void initPlatformTip()
    {
        if (Common.tencentPay != 1)
        {
            if (this.mPlayerModel.commonProps.alipay == 1)
            {
                GameObject gameObject = Common.res.AddChildLocal(this.m_tip_grid.gameObject, "UI/Store/PlatformTip");
                gameObject.GetComponentInChildren<UILabel>().text = "支付宝";
                this.m_btn_group.AppendTabButton(gameObject.GetComponent<UIImageButton>(), 1);
                if (this.mPayMentModel.firstPlat == -1)
                {
                    this.mPayMentModel.firstPlat = 1;
                }
            }
            if (this.mPlayerModel.commonProps.mo9pay == 1)
            {
                GameObject gameObject2 = Common.res.AddChildLocal(this.m_tip_grid.gameObject, "UI/Store/PlatformTip");
                gameObject2.GetComponentInChildren<UILabel>().text = "mo9";
                this.m_btn_group.AppendTabButton(gameObject2.GetComponent<UIImageButton>(), 2);
                if (this.mPayMentModel.firstPlat == -1)
                {
                    this.mPayMentModel.firstPlat = 2;
                }
            }
        }
        if (this.mPlayerModel.commonProps.tenpay == 1 && Common.tencentPay == 1)
        {
            GameObject gameObject3 = Common.res.AddChildLocal(this.m_tip_grid.gameObject, "UI/Store/PlatformTip");
            gameObject3.GetComponentInChildren<UILabel>().text = "应用宝";
            this.m_btn_group.AppendTabButton(gameObject3.GetComponent<UIImageButton>(), 4);
            if (this.mPayMentModel.firstPlat == -1)
            {
                this.mPayMentModel.firstPlat = 4;
            }
        }
        this.m_tip_grid.repositionNow = true;
        // onChange is set after all tabs are appended and before the first selection.
        this.m_btn_group.onChange = new UITabGroup.OnChanged(this.onTabChange);
        this.m_btn_group.SetSelectTab(this.mPayMentModel.firstPlat);
    }

    public void onSetTip()
    {
        this.m_txt_beili.text = this.mPlayerModel.playerVO.rmb.ToString();
    }

    /// <summary>
    /// Restores curPlat to ALIPAY and firstPlat to -1, which initPlatformTip treats as no tab yet.
    /// It also removes the tab buttons so the next show does not append them twice.
    /// </summary>
    public override void OnHide()
    {
        this.mPayMentModel.curPlat = "ALIPAY";
        this.mPayMentModel.firstPlat = -1;
        this.m_btn_group.Dispose();
        MyTools.DestroyChildren(this.m_tip_grid.gameObject);
        MyTools.DestroyChildren(this.grid.gameObject);
    }
}

/*
 * A popup that opens a native web view on the URL given as show data and marks Common.IsInPayment
 * while it is open. Both close buttons close the popup. OnHide tears down the web view, clears the
 * payment flag, and sends gs_disconnect_handle if the game server is not connected.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using LitJson;
using PokeLib;
using WandaoSDK;

public class VerticalPop : GWindow {

    public GameObject m_btn_close;

    public GameObject m_btn_close_right;
    private WebView web = null;
    private WebViewObject webViewObject = null;

    void Awake()
    {
        UIEventListener.Get(m_btn_close.gameObject).onClick += onCloseClick;
        UIEventListener.Get(m_btn_close_right.gameObject).onClick+=onCloseClick;
    }

    void onCloseClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }

    public override void OnShow(object data)
    {
        Common.IsInPayment = true;

        webViewObject =
           (new GameObject("WebViewObject")).AddComponent<WebViewObject>();
        webViewObject.Init(null);
        webViewObject.SetMargins(100, 50, 100, 50);
        webViewObject.SetVisibility(true);
        // The ToString result of the data is used as the URL.
        webViewObject.LoadURL(data.ToString());
    }

    public override void OnHide()
    {
        if (web != null)
        {
            web.CloseWebbrowser();
            web = null;
        }

        if (webViewObject != null)
        {
            MyTools.Destroy(webViewObject.gameObject);
            webViewObject = null;
        }
        Common.IsInPayment = false;

        // The disconnect notice is sent from here when the server link is down at the moment the
        // popup hides.
        if (!Common.gserver.isConnected)
        {
            Common.facade.SendNotification("gs_disconnect_handle");
        }
    }
    void OnDestroy()
    {
        if (web != null)
        {
            web.CloseWebbrowser();
            web = null;
        }

        if (webViewObject != null)
        {
            MyTools.Destroy(webViewObject.gameObject);
            webViewObject = null;
        }
    }
}

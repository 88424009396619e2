/*
 * Shows a help page in an embedded web view while this window is open. OnShow builds a URL from
 * Common.resHost, and initWebview creates a fresh WebViewObject that loads it. The URL is either
 * the default help page or a page under helps/ named by the show data. The back button, the
 * mv_close_webview notification and OnDestroy all tear the view down the same way: each destroys
 * its game object and clears the reference, and the null checks make a repeated teardown skip that
 * step. The first two then return to the previous window, while OnHide only clears the grid's
 * children.
 */
using UnityEngine;
using System.Collections;
using WandaoSDK;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class HelpMediator : GWindow, INoticeResponder {
    public GameObject m_btn_back; 
    public GameObject grid;
    private HelpModel mHelpModel;
    private WebView web;
    private WebViewObject webViewObject;

    void Awake()
    {
        mHelpModel = Common.facade.RetrieveModel("HelpModel") as HelpModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go)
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
        Common.ui.WinBackToPre(gameObject);
    }

    private IList<string> _noticeList = new string[]
	{
		"mv_close_webview",
	};

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_close_webview":
                onCloseWebview();
                break;
            default:
                break;
        }
    }

    private void onCloseWebview()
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
        Common.ui.WinBackToPre(gameObject);
    }

    public override void OnShow(object data)
    {
        string _url = Common.resHost + "help.html";
        if (data != null)
        {
            // Any non-null data is turned into text, e.g. data "faq.html" gives resHost +
            // "helps/faq.html".
            _url = Common.resHost + "helps/" + data.ToString();
        }
        initWebview(_url);

        Debug.Log(_url);
    }

    private void initWebview(string url)
    {
        // A new game object is created on each call and is tracked only through webViewObject,
        // which the teardown paths use to destroy it.
        webViewObject = new GameObject("WebViewObject").AddComponent<WebViewObject>();
        webViewObject.Init(null);
        webViewObject.SetMargins(160, 20, 160, 20);
        webViewObject.SetVisibility(true);
        webViewObject.LoadURL(url);
    }

    private void OnDestroy()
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

    public override void OnHide()
    { 
        MyTools.DestroyChildren(grid);
    }
}

/*
 * A popup that loads notice.html from the resource host into a native web view, placed over a
 * background that is stretched on wide screens. It registers for the mv_close_webview notification
 * so other windows can close it. Close clicks, that notification and OnDestroy all run the same
 * teardown of the web view objects, and the first two also close the popup.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using LitJson;
using PokeLib;
using WandaoSDK;

public class NoticePop : GWindow, INoticeResponder {

    private IList<string> _noticeList = new string[] { 
        "mv_close_webview", 
    };
    public GameObject m_btn_close;

    public GameObject m_s_bg;

    private WebView web = null;
    private WebViewObject webViewObject = null;

    void Awake()
    {
        UIEventListener.Get(m_btn_close.gameObject).onClick += onCloseClick;
        // The close handler is bound to both the button and the window's own object.
        UIEventListener.Get(base.gameObject).onClick += onCloseClick;
    }

    void onCloseClick(GameObject go)
    {
        if (web != null)
        {
            web.CloseWebbrowser();
            // Each reference is set to null after teardown, so a later call skips it.
            web = null;
        }

        if (webViewObject != null)
        {
            MyTools.Destroy(webViewObject.gameObject);
            webViewObject = null;
        }
        Common.ui.ClosePopUpWin(winName);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_close_webview":
                {
                    onCloseWebview();
                }
                break;
            
        }
    }

    void onCloseWebview()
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

        Common.ui.ClosePopUpWin(winName);
    }
   
    public override void OnShow(object data)
    {
        float _scale;
        _scale = 1f;
		// The background widens in proportion beyond a 1.5 aspect ratio: at 1920×1080 the ratio is
		// 1.78, which gives an x scale of about 1.19.
		if((float)Screen.width/(float)Screen.height > 1.5f)
        {
			_scale = ((float)Screen.width/(float)Screen.height)/1.5f;
        }

        m_s_bg.transform.localScale = new Vector3(_scale, 1f, 1f);

        string noticeurl = Common.resHost + "notice.html?" + MyTools.GMT();

        webViewObject =
           (new GameObject("WebViewObject")).AddComponent<WebViewObject>();
       webViewObject.Init(null);
       webViewObject.SetMargins(200, 120, 200, 120);
       webViewObject.SetVisibility(true);
       webViewObject.LoadURL(noticeurl);
    }

    public override void OnHide()
    {
        Debug.Log("Onhide");
    }
    /// <summary>
    /// Teardown also runs on destroy, covering a window destroyed without being closed.
    /// </summary>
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

/*
 * A confirm dialog that callers open through the static ShowAlert, which packs the callback, text
 * and isTop flag into a Hashtable for OnShow to unpack. isTop decides the layer, system popup or
 * ordinary popup, both when opening and when closing. Each button passes 1 (OK) or 0 (cancel) to
 * the callback and then closes the window on the matching layer.
 */
using UnityEngine;
using System.Collections;


public class Alert : GWindow {

    public UILabel m_txt_content;
    public UIImageButton  m_btn_ok ;
    public UIImageButton m_btn_cancel ;

    private AlertResultHandler callBack;
    private bool isTop;
    private string txt = string.Empty;

    void Awake()
    {
        UIEventListener.Get(m_btn_ok.gameObject).onClick += onOkClick;
        UIEventListener.Get(m_btn_cancel.gameObject).onClick += onCancelClick;
    }

    public override void OnShow(object data)
    {
        Hashtable d=data as Hashtable;

        callBack = d["callBack"] as AlertResultHandler;
        txt = d["txt"] as string;
        // Unboxing throws if the table has no isTop entry, so callers must supply all three keys,
        // as ShowAlert does.
        isTop = (bool)d["isTop"];

        m_txt_content.text = txt;

        Common.facade.SendNotification(GameNote.MV_CLOSE_WEBVIEW);
    }


    private void onOkClick(GameObject go)
    {

        if (callBack != null)
            callBack(1);
        // The close call must use the same layer that ShowAlert opened the window on.
        if (isTop)
            Common.ui.CloseSysPopupWin(winName);
        else
            Common.ui.ClosePopUpWin(winName);
    }

    private void onCancelClick(GameObject go)
    {
        if (callBack != null)
            callBack(0);
        if (isTop)
            Common.ui.CloseSysPopupWin(winName);
        else
            Common.ui.ClosePopUpWin(winName);
    }

    public override void OnHide()
    {
        // Clearing the callback keeps a hidden window from holding the caller's handler.
        callBack = null;
        m_txt_content = null;
    }

    public delegate void AlertResultHandler(int isOk);

    public static void ShowAlert(AlertResultHandler callBack, string txt,bool isTop = false)
    {
        Hashtable d = new Hashtable();
        d.Add("callBack", callBack);
        d.Add("txt", txt);
        d.Add("isTop", isTop);

        if (isTop)
        {
            Common.ui.OpenSysPopupWin("UI/Common/Alert", d, GWindow.PopType.Not_Close);
        }
        else
        {
            Common.ui.OpenPopUpWin("UI/Common/Alert", d, false);
        }
    }
}

/*
 * Popup that runs the caller's callback when OK is pressed. ShowNetWarning puts the callback in a
 * Hashtable under "callback" and opens the popup, OnShow reads it back, and onOkClick calls it
 * before closing.
 */
using UnityEngine;
using System.Collections;
using Com.Game.Data;
using Com.Game.Module;

public class WalletWarning : GWindow
{

    public UIImageButton m_btn_ok;

    MyTools.CallBack callback;

    public WalletWarning()
    {
    }
    void Awake()
    {
        UIEventListener.Get(m_btn_ok.gameObject).onClick += onOkClick;
    }

    public override void OnShow(object data)
    {
        Hashtable table = data as Hashtable;
        callback = table["callback"] as MyTools.CallBack;
    }

    void onOkClick(GameObject go)
    {
        // With a null callback, OK only closes the popup.
        if (callback != null)
            callback();

        Common.ui.ClosePopUpWin(winName);
    }

    public override void OnHide()
    {
        callback = null;
    }

    public static void ShowNetWarning(MyTools.CallBack callBack)
    {
        Hashtable table = new Hashtable();
        table.Add("callback", callBack);
        Common.ui.OpenPopUpWin("UI/Common/WalletWarning", table);
    }
}

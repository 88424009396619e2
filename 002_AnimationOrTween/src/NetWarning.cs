/*
 * A system popup with one button that shows a message and a button text; ShowNetWarning packs the
 * callback and both texts into a Hashtable that OnShow reads back under the same keys. On show it
 * broadcasts mv_close_webview, which NoticePop handles by closing its web view, and OK runs the
 * callback and then closes the popup.
 */
using System.Collections;
using UnityEngine;

public class NetWarning : GWindow
{
    public UILabel m_txt_content;
    public UILabel m_txt_btn_content;
	public UIImageButton m_btn_ok;


	private string txt=string.Empty;
    private string btntxt = string.Empty;
	private MyTools.CallBack callback;

	void Awake()
	{
        UIEventListener.Get(m_btn_ok.gameObject).onClick += onOkClick;
	}

	public override void OnShow(object data)
	{
		Hashtable vo = data as Hashtable;
		callback = vo ["callback"] as MyTools.CallBack;
		txt = vo ["txt"] as string;
        btntxt = vo["btntxt"] as string;

		m_txt_content.text = txt;
        m_txt_btn_content.text = btntxt;

        Common.facade.SendNotification("mv_close_webview");
	}

	void onOkClick(GameObject go)
	{
		if(callback!=null)
		{
			callback();
		}
		Common.ui.ClosePopUpWin (winName);
	}

	/// <summary>
	/// Clears the texts so the next show starts blank.
	/// </summary>
	public override void OnHide()
	{
		callback = null;
		m_txt_content.text = string.Empty;
		m_txt_btn_content.text = string.Empty;
		txt = string.Empty;
		btntxt = string.Empty;
	}

	public static void ShowNetWarning(MyTools.CallBack callBack, string txt,string btntxt)
	{
		Hashtable vo = new Hashtable();
		vo.Add ("callback", callBack);
		vo.Add ("txt", txt);
        vo.Add("btntxt", btntxt);
	
		Common.ui.OpenSysPopupWin ("UI/Common/NetWarning", vo, 0);
	}

}

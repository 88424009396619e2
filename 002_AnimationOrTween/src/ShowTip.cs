/*
 * A tap-anywhere tip popup. CallShowTip packs the callback and text into a Hashtable for OnShow,
 * and a click on the window runs the callback and closes it; isTop is passed through to
 * OpenPopUpWin.
 */
using System.Collections;
using UnityEngine;

public class ShowTip : GWindow
{
	public UILabel m_txt_content;


	private string txt=string.Empty;
	private ShowTipHandler callBack;

	public delegate void ShowTipHandler();


	void Awake()
	{
        // Assignment replaces any click handler already on this object.
        UIEventListener.Get(this.gameObject).onClick = onCloseClick;
	}

	public override void OnShow(object data)
	{
		Hashtable vo = data as Hashtable;
		callBack = vo ["callBack"] as ShowTipHandler;
		txt = vo ["txt"] as string;

		m_txt_content.text = txt;
	}

	void onCloseClick(GameObject go)
	{
		if(callBack!=null)
		{
			callBack();
		}
		Common.ui.ClosePopUpWin (winName);
	}

	public override void OnHide()
	{
		callBack = null;
		m_txt_content= null;
		txt=string.Empty;
	}

	public static void CallShowTip(ShowTipHandler callBack,string txt, bool isTop = false)
	{
		Hashtable vo = new Hashtable();
		vo.Add ("callBack", callBack);
		vo.Add ("txt", txt);
	
		Common.ui.OpenPopUpWin ("UI/Common/ShowTip", vo, isTop);
	}
}

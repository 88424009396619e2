/*
 * Shows one card as a popup and reports when it is dismissed. ShowBigCard packs a callback, a
 * card, a mode string and a list into a Hashtable for the popup manager, and OnShow reads back the
 * same four keys. Clicking the window runs the callback first and then closes the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;
using PureMVC;

public class BigCardAlert : GWindow
{
	public BigCard m_card;
	AlertResultHandler callBack;
	CardVO mvo = new CardVO();
	String flag="false";

	public delegate void AlertResultHandler ();

	void Awake ()
	{
		UIEventListener.Get (gameObject).onClick += onBack;
	}

	void onBack (GameObject go)
	{
		if (callBack != null) {
			callBack ();
		}
		Common.ui.ClosePopUpWin (winName);
	}
	public override void OnHide ()
	{
		callBack = null;
		m_card.vo = null;
	}

	public override void OnShow (object showData)
	{
		Hashtable table = showData as Hashtable;
		callBack = table ["callBack"] as AlertResultHandler;
		mvo = table["cardVo"] as CardVO;
		flag = table["flag"] as String;
		List<int> list = table["list"] as List<int>;
		m_card.ispopup = true;
		// Only the exact strings "true" and "false" do anything. With "true", list must hold at
		// least two values, which are passed to SetSpcialCard in order.
		if(flag.Equals("true")){
			m_card.SetSpcialCard(list[0],list[1]);
		}else if(flag.Equals("false")){
			m_card.vo = mvo;
		}
	}

	public static void ShowBigCard (AlertResultHandler callBack, CardVO vo,String flag,List<int> list)
	{
		Hashtable tabale = new Hashtable ();
		tabale.Add ("callBack", callBack);
		tabale.Add("cardVo",vo);
		tabale.Add ("flag", flag);
		tabale.Add("list",list);
		Common.ui.OpenPopUpWin ("UI/Login/BigCardAlert", tabale,false);
	}

}

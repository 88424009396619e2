/*
 * A popup with message and cost text and OK, cancel and recharge buttons. ShowConfirm packs the
 * callback and both texts into a Hashtable under fixed keys, which OnShow reads back. OK reports 1
 * and cancel reports 0 through the callback before closing. Recharge opens the mall window and
 * closes this popup and one other named popup without calling back.
 */
using System.Collections;
using UnityEngine;
using PokeLib;

public class Confirm : GWindow
{
	public UILabel m_txt_content;
	public UILabel m_txt_cost;
	public UIImageButton m_btn_ok;
	public UIImageButton m_btn_cancel;
    public UIImageButton m_btn_recharge;

	private string txt=string.Empty;
	private string txt_cost=string.Empty;
	private ComfirmResultHandler callBack;

    public delegate void ComfirmResultHandler(int isOk);

	void Awake()
	{
        UIEventListener.Get(m_btn_ok.gameObject).onClick += onOkClick;
        UIEventListener.Get(m_btn_cancel.gameObject).onClick += onCancelClick;
        UIEventListener.Get(m_btn_recharge.gameObject).onClick += onRechargeClick;
	}

    /// <summary>
    /// Recharge skips the callback entirely.
    /// </summary>
    void onRechargeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
        Common.ui.ClosePopUpWin(this.winName);
        Common.ui.ClosePopUpWin("UI/Hegemony/CoinRefPOP");
    }

    public override void OnShow(object data)
	{
		Hashtable vo = data as Hashtable;
		// The keys must match those written in ShowConfirm; a missing key yields null.
		callBack = vo ["callBack"] as ComfirmResultHandler;
		txt = vo ["txt"] as string;
		txt_cost = vo ["txt_cost"] as string;

		m_txt_content.text = txt;
		m_txt_cost.text = txt_cost;
	}


	void onOkClick(GameObject go)
	{
		if(callBack!=null)
		{
			callBack(1);
		}
		Common.ui.ClosePopUpWin (winName);
	}

	void onCancelClick(GameObject go)
	{
		if(callBack!=null)
		{
			callBack(0);
		}
		Common.ui.ClosePopUpWin (winName);
	}

	public override void OnHide()
	{
		callBack = null;
		m_txt_content=null;
		m_txt_cost=null;
	}

	public static void ShowConfirm(ComfirmResultHandler callBack,string txt,string txt_cost)
	{
		Hashtable vo = new Hashtable();
		vo.Add ("callBack", callBack);
		vo.Add ("txt", txt);
		vo.Add ("txt_cost", txt_cost);

	
		Common.ui.OpenPopUpWin ("UI/Common/Comfirm", vo, false);
	}

}

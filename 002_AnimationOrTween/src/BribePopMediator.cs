/*
 * Two-button popup: confirming asks MarketModel for a market refresh and then closes the popup by
 * its window name, while backing out only closes it.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class BribePopMediator : GWindow {

	public GameObject m_btn_sure;
	public GameObject m_btn_back;

    private MarketModel mMarketModel;

	// Use this for initialization
	private void Awake () {
        // The model is looked up once here, so onSureClick depends on Awake having run first.
        mMarketModel = Common.facade.RetrieveModel(ConstKey.MarketModel) as MarketModel;
		UIEventListener.Get(m_btn_sure).onClick+= onSureClick;
		UIEventListener.Get(m_btn_back).onClick+= onBackClick;
	}
	
	private void onSureClick(GameObject go)
	{
        mMarketModel.DoMarketRefreshAsk();

        Common.ui.ClosePopUpWin(winName);
	}
	
	private void onBackClick(GameObject go)
	{
        Common.ui.ClosePopUpWin(winName);
	}
}

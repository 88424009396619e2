/*
 * Prestige store window. OnShow asks for the store data, and the success notice rebuilds the grid
 * with one PrestigeCard per PrestigeVO. Each card is kept in prestigeCardDic under its list index.
 * A buy-success notice carries that index and refreshes only the matching card. Clicking a card
 * opens PrestigePopWin with its vo, and a props update refreshes the prestige label.
 */
using torleto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PrestigeMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
    private IList<string> _noticeList = new string[]{
     "mv_get_prestige_buy_succ",
	 "mv_get_prestige_succ",
     "mv_player_props_update_succ"
    };

    PrestigeModel mPrestigeModel;
    PlayerModel mPlayerModel;
    HonorModel mHonorModel;
    public GameObject grid;
    public UILabel m_txt_prestige_num;
    public UILabel m_txt_info;
    public GameObject m_btn_back;

    /// <summary>
    /// Maps list index to tile; rebuilt with the grid so that it matches PrestigeVOList order.
    /// </summary>
    public Dictionary<int, PrestigeCard> prestigeCardDic;
    void Awake()
    {
        mHonorModel = (HonorModel)Common.facade.RetrieveModel("HonorModel");
        mPrestigeModel = (PrestigeModel)Common.facade.RetrieveModel("PrestigeModel");
        mPlayerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
        prestigeCardDic = new Dictionary<int, PrestigeCard>();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;

    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_prestige_succ":
                onGetCardPrestigeBack();
                break;
            case "mv_get_prestige_buy_succ":
                // Body must be a boxed int index into PrestigeVOList.
                onGetCardBuyBack((int)note.Body);
                break;
            case "mv_player_props_update_succ":
                onGetPristge();
                break;

        }
    }
    private void onGetPristge()
    {
        m_txt_prestige_num.text = mPlayerModel.playerVO.prestige.ToString();
    }
    private void onGetCardBuyBack(int i)
    {
        // A missing key, a bad index or any other exception is swallowed, and the cards stay as
        // they are.
        try
        {
            prestigeCardDic[i].vo = mPrestigeModel.PrestigeVOList[i];
        }
        catch { }        
    }
    private void onGetCardPrestigeBack()
    {
        MyTools.DestroyChildren(grid);
        // Cleared before refilling, because Add throws on an index that is already present.
        prestigeCardDic.Clear();
        // Here the label comes from the prestige model; later props updates take it from
        // playerVO.prestige.
        m_txt_prestige_num.text = mPrestigeModel.Prestiges.ToString();
        int i=0;
        foreach (PrestigeVO pVO in mPrestigeModel.PrestigeVOList)
        {
            GameObject g = Common.res.AddChildLocal(grid, "UI/Store/PrestigeCard");
            PrestigeCard pC = g.GetComponent<PrestigeCard>();
            g.AddComponent<UIDragPanelContents>();
            pC.vo = pVO;
            UIEventListener.Get(pC.gameObject).onClick += onGetExchangeClick;
            prestigeCardDic.Add(i,pC);
            i++;
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }
    void onGetExchangeClick(GameObject go)
    {
        PrestigeVO vo = go.GetComponent<PrestigeCard>().vo;
        Common.ui.OpenPopUpWin("UI/Store/PrestigePopWin", vo);
    }
    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(base.gameObject);
    }
    public override void OnShow(object data)
    {
        mPrestigeModel.DoGetPrestigeStoreAsk();
    }
    public override void OnHide()
    {
        Common.res.UnloadUnusedAssets();
        MyTools.DestroyChildren(grid);
    }
}

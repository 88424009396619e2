/*
 * Popup for one PrestigeVO. OnShow shows its card and builds one PrestigeItem per dic entry,
 * stacked 70 units apart. Clicking an item's exchange button sends a buy request with the card Id
 * and that item's dic key. The buy-success notice closes the popup, and OnHide clears the card and
 * the items.
 */
using torleto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PrestigePopWinMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
    private IList<string> _noticeList = new string[]{
     "mv_get_prestige_buy_succ"
    };

    public GameObject m_smallCard;
    public GameObject m_btn_cancel;
    PrestigeVO pvo;
    PrestigeModel mPrestigeModel;
    SmallCard sc;

    public GameObject grid;
    StaticDataModel mStaticDataModel;
    void Awake()
    {
        pvo = new PrestigeVO();
        mPrestigeModel = (PrestigeModel)Common.facade.RetrieveModel("PrestigeModel");
        mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
        sc = m_smallCard.GetComponent<SmallCard>();
        UIEventListener.Get(m_smallCard).onClick += onBigCardViewClick;
        UIEventListener.Get(m_btn_cancel).onClick += onBackClick;

    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_prestige_buy_succ":
                Common.ui.ClosePopUpWin(winName);
                break;

        }
    }
    private void UpDatePop()
    {
        // The grid moves up by half the stack height using integer maths, e.g. 3 entries give
        // 70*3/2 = 105, with items at 0, -70 and -140.
        int p = 70 * pvo.dic.Count / 2;
        this.grid.transform.localPosition = new Vector3(15, p,0);
        int pos = 0;
        foreach (KeyValuePair<int, List<PrestigeConditionVO>> kvp in pvo.dic)
        {
            GameObject g = Common.res.AddChildLocal(this.grid, "UI/Store/PrestigeItem", true);
            PrestigeItem pi = g.GetComponent<PrestigeItem>();
            pi.List = kvp.Value;
            pi.pos = kvp.Key;
            UIEventListener.Get(pi.m_btn_exchange.gameObject).onClick += this.OnPrestigeClick;
            Vector3 v = new Vector3(0, -70 * pos);
            g.transform.localPosition = v;
            pos++;
        }
    }
    private void OnPrestigeClick(GameObject go)
    {
        // The clicked button must be a direct child of its PrestigeItem, whose pos is the dic key
        // sent as the option.
        mPrestigeModel.DoGetPrestigeBuyAsk(pvo.Id, go.transform.parent.GetComponent<PrestigeItem>().pos);
    }
    public override void OnShow(object showData)
    {
        // Non-PrestigeVO data becomes null here and the next line throws.
        pvo = showData as PrestigeVO;
        sc.vo = mStaticDataModel.InitCardVoById(pvo.Id);
        sc.SetLock(false);
        UpDatePop();
    }
    public override void OnHide()
    {
        sc.vo = null;
        Common.res.UnloadUnusedAssets();
        // Items are removed so that the next OnShow does not stack a new set over them.
        MyTools.DestroyChildren(grid);
    }
    private void onBigCardViewClick(GameObject go)
    {
        // An Id of 0 opens no big card view.
        if (pvo.Id != 0)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", mStaticDataModel.InitCardVoById(pvo.Id));
        }
    }
    private void onBackClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }
}

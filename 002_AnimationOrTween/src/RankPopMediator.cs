/*
 * Shows a pop-up for one ladder exchange entry. OnShow takes a PvpExchangeListVO and fills the
 * stone and record cost labels, plus a small card built from its idornum through StaticDataModel.
 * The buy button sends an exchange request through ArenaModel, and the pop-up closes only when the
 * mv_get_exchange_succ notification comes back; cancel closes it at once. Tapping the card opens
 * the big card view. OnHide clears the labels and card so the next show starts blank.
 */
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

using Game.FrameWork.Interfaces;
using Game.FrameWork.SimpleJSON;
using Game.Proxy.Remote.Interface;

using com.pokelabs.core.network.mina;
using System.Security.Cryptography;
using System;

public class RankPopMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_buy;
    public UILabel m_txt_needStone;
    public UILabel m_txt_needZhanji;
    public GameObject m_smallCardBase;
    public GameObject m_btn_cancel;

    IList<string> _noticeList =
    new string[]
            {
            "mv_get_exchange_succ"
            };
    PvpExchangeListVO pvpvo;
    SmallCardBase sc;

    StaticDataModel mStaticDataModel;
    ArenaModel mArenaModel;

    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        sc = m_smallCardBase.GetComponent<SmallCardBase>();
        UIEventListener.Get(m_smallCardBase).onClick += onBigCardViewClick;
        UIEventListener.Get(m_btn_cancel).onClick += onBackClick;
        UIEventListener.Get(m_btn_buy).onClick += onBuyClick;
        
    }

    void onBuyClick(GameObject go)
    {
        // This only sends the request, so pvpvo must already have been set by OnShow. The window
        // stays open until the success notification arrives.
        mArenaModel.DoGetExchangeAsk(pvpvo.id);
    }

    void onBackClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(global::Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_exchange_succ":
                Common.ui.ClosePopUpWin(winName);
                break;
        }
    }

    void UpDatePop()
    {
        this.m_txt_needStone.text = pvpvo.exchangeType.stone.ToString();
        this.m_txt_needZhanji.text = pvpvo.exchangeType.record.ToString();
        // idornum is passed as a card id. The resulting card object drives both the small card
        // view and the big card pop-up.
        sc.vo = mStaticDataModel.InitCardVoById(pvpvo.idornum);
    }

    public override void OnShow(object showData)
    {
        // showData must be a PvpExchangeListVO, because the as cast gives null for any other type
        // and UpDatePop reads pvpvo without a check.
        pvpvo = showData as PvpExchangeListVO;
        UpDatePop();
    }

    public override void OnHide()
    {
        this.m_txt_needStone.text = string.Empty;
        this.m_txt_needZhanji.text = string.Empty;
        sc.vo = null;
    }

    void onBigCardViewClick(GameObject go)
    {
        if (sc.vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", sc.vo, false);
        }
    }

}

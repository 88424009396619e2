/*
 * Drives the card exchange window. OnShow stores the passed value in ArenaModel.item and requests
 * the exchange list. The list-ready notification calls initPage, which fills the time, record and
 * currency labels and rebuilds one SmallCardBase per entry. Later exchange and item-update
 * notifications refresh only the labels. Each of the three exchange buttons opens a popup for a
 * fixed index of ArenaModel.PvpExchangeList.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class CardExchangeWinMediator : GWindow, INoticeResponder
{
    ArenaModel mArenaModel;
    PlayerModel mPlayerModel;

    public GameObject m_btn_back;

    public GameObject m_btn_exchange1;
    public GameObject m_btn_exchange2;
    public GameObject m_btn_exchange3;

    public UILabel m_txt_hailoushi;
    public UILabel m_txt_zhanji;
    public UILabel m_txt_time;
    public GameObject list;

    StaticDataModel mStaticDataModel;
    IList<string> _noticeList = new string[]{ "mv_get_exchange_list_succ", "mv_get_exchange_succ", "mv_player_props_update_succ"};
    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;

        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_exchange1).onClick = onExchange1Click;
        UIEventListener.Get(m_btn_exchange2).onClick = onExchange2kClick;
        UIEventListener.Get(m_btn_exchange3).onClick = onExchange3Click;

    }

    void onExchange1Click(GameObject go)
    {
        // Buttons 1, 2 and 3 read entries 0, 1 and 2, so the list must hold at least three entries
        // when they are clicked; a shorter list throws here.
        PvpExchangeListVO _vo = mArenaModel.PvpExchangeList[0];
        Common.ui.OpenPopUpWin("UI/Arena/RankPopWin", _vo);
    }
    void onExchange2kClick(GameObject go)
    {
        PvpExchangeListVO _vo = mArenaModel.PvpExchangeList[1];
        Common.ui.OpenPopUpWin("UI/Arena/RankPopWin", _vo);
    }
    void onExchange3Click(GameObject go)
    {
        PvpExchangeListVO _vo = mArenaModel.PvpExchangeList[2];
        Common.ui.OpenPopUpWin("UI/Arena/RankPopWin", _vo);
    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_exchange_list_succ":
                initPage();
                break;
            case "mv_player_props_update_succ":
                updateInfo();
                break;
            case "mv_get_exchange_succ":
                updateInfo();
                break;
            default:
                break;
        }
    }

    void updateInfo()
    {
        // Remaining seconds equal the exchange time minus the time passed since curTime was
        // recorded, both on realtimeSinceStartup's clock. For example, exchangetime 3600, curTime
        // 100 and now 400 gives 3300, shown as 55分. The label changes only when a notification
        // arrives and does not tick on its own.
        var _time =( int)(mArenaModel.exchangetime - (Time.realtimeSinceStartup - mArenaModel.curTime));
        m_txt_time.text = formatTiem(_time);
        m_txt_zhanji.text = mArenaModel.record.ToString();
        m_txt_hailoushi.text = mPlayerModel.playerVO.haiLouShi.ToString();
    }

    public override void OnShow(object data)
    {
        // Convert.ToInt32 takes boxed numbers or numeric strings, and a null data gives 0. The
        // same value is kept on the model and sent with the request.
        mArenaModel.item = System.Convert.ToInt32(data);
        mArenaModel.DoGetExchangeListAsk(mArenaModel.item);
    }

    void initPage()
    {
        updateInfo();
        // The list is rebuilt from scratch, and each entry's idornum is used as the card id of the
        // card shown.
        MyTools.DestroyChildren(list);
        foreach (PvpExchangeListVO vo in mArenaModel.PvpExchangeList)
        {
            GameObject item = Common.res.AddChildLocal(list, "UI/Card/SmallCardBase");
            SmallCardBase comp = item.GetComponent<SmallCardBase>();
            comp.vo = mStaticDataModel.InitCardVoById(vo.idornum);
            // The handler is attached to a fresh card each time, and that card is destroyed on the
            // next rebuild or on hide.
            UIEventListener.Get(comp.gameObject).onClick += onSmallCardClick;
        }
        list.GetComponent<UIGrid>().repositionNow = true;

    }

    void onSmallCardClick(GameObject go)
    {
        // An entry whose id produced no CardVO opens nothing.
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo);
        }
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(list);
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }


    /// <summary>
    /// 格式化时间
    /// </summary>
    /// <param name="time">秒数</param>
    private string formatTiem(int time)
    {
        // Zero or negative input gives an empty string, and up to 60 seconds is shown in seconds.
        // Above that, only days, hours and minutes appear, skipping zero parts and dropping
        // leftover seconds. For example, 61 gives 1分 and 90000 (25 hours) gives 1天1时.
        string _result = string.Empty;
        if (time > 0)
        {
            if (time <= 60)
            {
                _result += time + "秒";
            }
            else
            {
                int day = System.TimeSpan.FromSeconds(time).Days;
                int hour = System.TimeSpan.FromSeconds(time).Hours;
                int minute = System.TimeSpan.FromSeconds(time).Minutes;
                if (day > 0)
                {
                    _result += day + "天";
                }
                if (hour > 0)
                {
                    _result += hour + "时";
                }
                if (minute > 0)
                {
                    _result += minute + "分";
                }
            }
        }       
        return _result;
    }
}

/*
 * A points exchange window. OnShow requests the list and shows the remaining time from the int
 * seconds passed in. The list notification rebuilds one FiveStarsWarItem per entry of
 * ActivityModel.fiveStarWarList, stored by vo.id. An exchange click sends that row's id. On
 * success, the row's use count is bumped, every row's status is refreshed against the new point
 * total, and a row that has hit its limit is removed.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.Model;
using UnityEngine;

public class FiveStarsWarWinMediator : GWindow, INoticeResponder {

    private ActivityModel mActivityModel;

    public GameObject m_btn_back;

    public UILabel m_txt_tip;
    public UILabel m_text_jifen;
    public UILabel m_text_time;

    public GameObject grid;
    public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Keyed by vo.id; Add throws if two entries share an id.
    /// </summary>
    public Dictionary<int, FiveStarsWarItem> mItemsDic;

    private IList<string> _noticeList = new string[]{
        "mv_get_fivestar_war_succ",
        "mv_get_fivestar_war_exchange_succ" 
    };

    private void Awake() {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        mItemsDic = new Dictionary<int, FiveStarsWarItem>();
    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(INotification note) {
        switch (note.Type) {
            case "mv_get_fivestar_war_succ":
                // list[2] is shown as points per unit paid, so the list needs at least three
                // entries.
                onGetFiveStarWarBack(note.Body as List<int>);
                break;
            case "mv_get_fivestar_war_exchange_succ":
                onGetFiveStarWarExchangeBack((int)note.Body);
                break;
        }
    }

    private void onGetFiveStarWarBack(List<int> list) {
        mItemsDic.Clear();
        MyTools.DestroyChildren(grid);

        foreach (FiveStarWarVO vo in mActivityModel.fiveStarWarList) {
            GameObject go = Common.res.AddChildLocal(grid, "UI/Activity/FiveStarsWarItem");
            FiveStarsWarItem item = go.GetComponent<FiveStarsWarItem>();
            go.AddComponent<UIDragPanelContents>();
            item.vo = vo;
            item.setDes(mActivityModel.fiveStarJifen, vo);
            item.showBigReward(vo.id);
            // Handlers are attached to each new row; the old rows were destroyed just above.
            UIEventListener.Get(item.m_card_head.gameObject).onClick += onCardClick;
            UIEventListener.Get(item.m_btn_exchange.gameObject).onClick += onExchangeClick;
            mItemsDic.Add(vo.id, item);
        }
        m_txt_tip.text = "活动期间每充值[ff0000]1RMB[-]，就可以获得[ff0000]" + list[2] + "点魔钻[-]\n魔钻在本活动中可以兑换到金币、卷轴、食物卡及五星卡牌碎片\n购买VIP不计入魔钻，碎片大奖奖励在宝箱领取，活动结束[ff0000]魔钻清空[-]";
        m_text_jifen.text = "" + mActivityModel.fiveStarJifen;
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onGetFiveStarWarExchangeBack(int itemId) {
        isDestroyObject(itemId);
        ShowTip.CallShowTip(null, Lang.Get(Lang.exchange_succ), false);
        m_text_jifen.text = "" + mActivityModel.fiveStarJifen;
    }

    private void isDestroyObject(int itemId) {
        bool des = false;
        foreach (KeyValuePair<int, FiveStarsWarItem> dic in mItemsDic) {
            if (dic.Value.vo.id == itemId) {
                FiveStarWarVO svo = dic.Value.vo;
                svo.hastime += 1;
                // Example: a row with hastime 0 and maxtime 1 is removed after one exchange. A
                // maxtime of -1 never equals a count reached by adding 1, so repeatable rows stay.
                if (svo.hastime == dic.Value.vo.maxtime) {
                    des = true;
                }
            }
            // Every row is re-evaluated, since the point total has changed for all of them.
            dic.Value.setDes(mActivityModel.fiveStarJifen, dic.Value.vo);
        }

        if (des) {
            // Removal happens after the loop because a Dictionary cannot be changed while it is
            // being enumerated.
            MyTools.Destroy(mItemsDic[itemId].gameObject);
            mItemsDic.Remove(itemId);
            m_drag_panel.ResetPos();
            grid.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    private void onCardClick(GameObject go) {//点击卡牌查看
        if (go.GetComponent<CardHeadStar>().vo != null) {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
        }
    }

    private void onExchangeClick(GameObject go) {
        // The exchange button is expected to be a direct child of the row root.
        mActivityModel.DoGetActivitFiveStarWarExchangeAsk(go.transform.parent.GetComponent<FiveStarsWarItem>().vo.id);
    }

    private void onBackClick(GameObject go) {
        Common.ui.WinBackToPre(gameObject);
    }

    private void setTime(int time) {
        m_text_time.text = formatTiem(time);
    }

    public override void OnShow(object data) {
        mActivityModel.DoGetFiveStarWarAsk();
        // data must be a boxed int, or the cast throws.
        setTime((int)data);
    }

    public override void OnHide() {
        MyTools.DestroyChildren(grid);
        mItemsDic.Clear();
    }

    /// <summary>
    /// Up to 60 seconds shows seconds. Above that, days, hours and minutes are shown, leaving out
    /// zero parts and remaining seconds: 3725 gives "1小时2分钟". Zero or negative gives an empty
    /// string.
    /// </summary>
    private string formatTiem(int time) {
        string str = string.Empty;
        if (time > 0) {
            if (time <= 60) {
                str += (time + "秒");
                return str;
            }
            else {
                int Days = System.TimeSpan.FromSeconds(time).Days;
                int Hours = System.TimeSpan.FromSeconds(time).Hours;
                int Minutes = System.TimeSpan.FromSeconds(time).Minutes;
                if (Days > 0) {
                    str += (Days + "天");
                }
                if (Hours > 0) {
                    str += (Hours + "小时");
                }
                if (Minutes > 0) {
                    str += (Minutes + "分钟");
                }
                return str;
            }
        }
        return str;
    }
}

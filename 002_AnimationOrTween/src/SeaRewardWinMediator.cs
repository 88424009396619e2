/*
 * Runs the recharge-points reward window and its list rows. OnShow shows the formatted activity
 * time and requests the reward data; the list notice then rebuilds one SeaRewardItem per reward
 * and indexes them by reward id. An exchange click sends that row's id to the model. The exchange
 * notice then shows a tip, updates the point total, removes the row named by the model's seaid and
 * rechecks every remaining row against the new points. Each row takes its text, icon and button
 * state from its own SeaRewardListVO and the shared SeaRewardInfoVO.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One row of the reward list. Setting vo builds its whole display, while updateBtn refreshes only
/// the text and button state after points change.
/// </summary>
public class SeaRewardItem : MonoBehaviour
{
    SeaRewardListVO seavo;

    public UILabel m_txt_info;   //物品显示名称
    public UILabel m_txt_btn;   //按钮名称


    public GameObject m_s_beili;      //食物
    public GameObject m_s_jb;      //金币
    public GameObject m_s_hls;      //祖母绿
    public GameObject m_s_hht;    //红宝石
    public GameObject m_s_energy;     //体力
    public GameObject m_s_smk;          //神秘卡
    public GameObject m_s_suipianw;           //碎片王
    public GameObject m_s_bigreward;        //领奖结束后大奖

    public GameObject m_btn_exchange;

    public CardHeadStar m_card_head;   //卡牌头像

    private ActivityModel mActivityModel;
    private StaticDataModel mStaticDataModel;

    private void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
    }

    /// <summary>
    /// Resets the prize marker and disables the button first, then fills the row. Id 1 is the
    /// server-wide first-place row: it shows the top and own total points, the prize marker and the
    /// card head for head, and its button is never enabled. Other rows are enabled only when
    /// curpoint &gt;= cost; for example, with 300 points a 500-cost row shows the not-enough text.
    /// </summary>
    public SeaRewardListVO vo
    {
        get { return seavo; }
        set
        {
            seavo = value;
            m_s_bigreward.SetActive(false);
            m_txt_info.text = "[F7CA4B]" + seavo.des.ToString() + "[-]";

            m_btn_exchange.GetComponent<UIImageButton>().isEnabled = false;

            if (seavo.id == 1) //第一名
            {
                m_txt_info.text += "\n活动结束后发放到宝箱\n全服第一积分：" + mActivityModel.SeaRewardInfoVO.firstpoint + "\n我的累计积分：" + mActivityModel.SeaRewardInfoVO.allpoint;

                m_s_bigreward.SetActive(true);
                m_txt_btn.text = "全服积分\n第一获得";
                CardVO cardVo = mStaticDataModel.InitCardVoById(seavo.head);
                m_card_head.vo = cardVo;
                m_card_head.IsGray = false;
                m_card_head.gameObject.SetActive(true);
            }
            else //兑换积分
            {
                //兑换类型（1金币2贝里3神秘卡4五星卡牌5体力6紫水晶7碎片王8祖母绿）
                m_txt_btn.text = "兑换积分\n" + seavo.cost;
                if (mActivityModel.SeaRewardInfoVO.curpoint >= seavo.cost)
                {
                    m_txt_info.text += "\n[00FF00]可领取[-]";
                    m_btn_exchange.GetComponent<UIImageButton>().isEnabled = true;
                }
                else
                {
                    m_txt_info.text += "\n[FF0000]无法领取[-]（积分不足）";
                    m_btn_exchange.GetComponent<UIImageButton>().isEnabled = false;
                }

                // Switches on just the icon for the type (1 to 8, with type 4 using the card
                // head). No icon is switched off here, and an unknown type shows none.
                switch (seavo.type)
                {
                    case 1:
                        m_s_jb.SetActive(true);
                        break;
                    case 2:
                        m_s_beili.SetActive(true);
                        break;
                    case 3:
                        m_s_smk.SetActive(true);
                        break;
                    case 4:
                        CardVO cardVo = mStaticDataModel.InitCardVoById(seavo.head);
                        m_card_head.vo = cardVo;
                        m_card_head.IsGray = false;
                        m_card_head.gameObject.SetActive(true);
                        break;
                    case 5:
                        m_s_energy.SetActive(true);
                        break;
                    case 6:
                        m_s_hht.SetActive(true);
                        break;
                    case 7:
                        m_s_suipianw.SetActive(true);
                        break;
                    case 8:
                        m_s_hls.SetActive(true);
                        break;
                }
            }
        }
    }


    /// <summary>
    /// Rebuilds the text and button state against the current points, leaving icons and the card
    /// head as they are. The button stays disabled when points fall short, because it is cleared
    /// first.
    /// </summary>
    public void updateBtn(SeaRewardListVO vo)
    {
        m_txt_info.text = "[F7CA4B]" + vo.des.ToString() + "[-]";

        m_btn_exchange.GetComponent<UIImageButton>().isEnabled = false;

        if (vo.id == 1) //第一名
        {
            m_txt_info.text += "\n活动结束后发放到宝箱\n全服第一积分：" + mActivityModel.SeaRewardInfoVO.firstpoint + "\n我的累计积分：" + mActivityModel.SeaRewardInfoVO.allpoint;
        }
        else //兑换积分
        {
            //兑换类型（1金币2贝里3神秘卡4五星卡牌5体力6紫水晶7碎片王8祖母绿）

            if (mActivityModel.SeaRewardInfoVO.curpoint >= vo.cost)
            {
                m_txt_info.text += "\n[00FF00]可领取[-]";
                m_btn_exchange.GetComponent<UIImageButton>().isEnabled = true;
            }
            else
            {
                m_txt_info.text += "\n[FF0000]无法领取[-]（积分不足）";
            }
        }
    }
}

//-----------魔晶兑换返还---------------
public class SeaRewardWinMediator : GWindow, INoticeResponder
{
    private ActivityModel mActivityModel;    //游戏数据管理者

    public GameObject m_btn_back;   //返回

    public UILabel m_txt_tip;    //介绍
    public UILabel m_txt_jifen;   //积分
    public UILabel m_txt_time;    //时间

    private IList<string> _noticeList = new[]{
           "mv_get_activity_sea_reward_list_succ","mv_get_activity_sea_reward_exchange_succ"
		};

    public GameObject list;
    public UIDraggablePanel m_drag_panel; //滚动脚本

    /// <summary>
    /// Rows by reward id, filled by onGetSeaRewardList and used to find the row to remove after an
    /// exchange.
    /// </summary>
    public Dictionary<int, SeaRewardItem> mSeaRewardDic = null;

    public SeaRewardWinMediator()
    {
    }

    void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        mSeaRewardDic = new Dictionary<int, SeaRewardItem>();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_activity_sea_reward_list_succ":
                onGetSeaRewardList();
                break;
            case "mv_get_activity_sea_reward_exchange_succ":
                onGetSeaRewardExchange();
                break;
            default:
                break;
        }
    }

    private void onGetSeaRewardExchange()
    {
        ShowTip.CallShowTip(null, Lang.Get(Lang.lqcg_tip), false);
        m_txt_jifen.text = mActivityModel.SeaRewardInfoVO.curpoint.ToString();

        Debug.Log(mActivityModel.seaid);

        // seaid must name a row still in the dictionary, or the indexer throws
        // KeyNotFoundException. The row is destroyed and dropped, then every remaining row is
        // rechecked against the lower point total.
        MyTools.Destroy(mSeaRewardDic[mActivityModel.seaid].gameObject);
        mSeaRewardDic.Remove(mActivityModel.seaid);

        foreach (SeaRewardItem mSeaReward in mSeaRewardDic.Values)
        {
            mSeaReward.updateBtn(mSeaReward.vo);
        }

        // Resets the scroll and repositions the grid so the gap left by the removed row closes.
        m_drag_panel.ResetPos();
        list.GetComponent<UIGrid>().repositionNow = true;


    }

    private void onGetSeaRewardList()
    {
        m_txt_tip.text = "活动期间每充值[ff0000]1RMB[-]，可获得[ff0000]" + mActivityModel.SeaRewardInfoVO.perc + "点积分[-]\n积分在本活动中能兑换到金币、卷轴、食物卡及五星卡牌\n购买VIP不计入积分，活动结束[ff0000]积分清空[-]";
        m_txt_jifen.text = mActivityModel.SeaRewardInfoVO.curpoint.ToString();

        // Clears old rows before building, so a repeated list notice does not duplicate them.
        mSeaRewardDic.Clear();
        MyTools.DestroyChildren(list);

        foreach (SeaRewardListVO vo in mActivityModel.seaRewardList)
        {
            GameObject item = Common.res.AddChildLocal(list, "UI/Activity/SeaRewardItem");
            SeaRewardItem sri = item.GetComponent<SeaRewardItem>();
            item.AddComponent<UIDragPanelContents>();
            sri.vo = vo;

            // Handlers are attached to each new row's card head and exchange button; both read
            // their data back from the clicked object.
            UIEventListener.Get(sri.m_card_head.gameObject).onClick += onCardClick;
            UIEventListener.Get(sri.m_btn_exchange.gameObject).onClick += onExchangeClick;
            // Reward ids must be unique, because Dictionary.Add throws ArgumentException on a
            // duplicate key.
            mSeaRewardDic.Add(vo.id, sri);
        }

        list.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onCardClick(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
    }

    private void onExchangeClick(GameObject go)
    {
        // The button's direct parent must carry the SeaRewardItem, whose reward id is sent with
        // the exchange request.
        if (go.transform.parent.GetComponent<SeaRewardItem>().vo != null)
        {
            mActivityModel.DoGetSecretSeaRewardExchangeAsk(go.transform.parent.GetComponent<SeaRewardItem>().vo.id);
        }
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    /// <summary>
    /// 显示活动
    /// </summary>
    public override void OnShow(System.Object data)
    {
        // data is converted to int seconds; formatTiem gives an empty string for zero or less.
        m_txt_time.text = formatTiem(System.Convert.ToInt32(data)); //活动时间
        mActivityModel.DoGetSecretSeaRewardAsk(); //请求积分返还活动
    }

    public override void OnHide()
    {
        m_drag_panel.ResetPos();
        mSeaRewardDic.Clear();
        MyTools.DestroyChildren(list);
    }

    /// <summary>
    /// 格式化活动时间
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    private string formatTiem(int time)
    {
        string temp = string.Empty;

        // Up to 60 seconds shows seconds only. Above that, days, hours and minutes are shown with
        // zero parts and leftover seconds left out; for example, 90061 gives 1 day 1 hour 1
        // minute.
        if (time > 0)
        {
            if (time <= 60)
            {
                temp += time + "秒";
            }
            else
            {
                int d = System.TimeSpan.FromSeconds(time).Days;

                int h = System.TimeSpan.FromSeconds(time).Hours;

                int m = System.TimeSpan.FromSeconds(time).Minutes;

                if (d > 0)
                {
                    temp += d + "天";
                }
                if (h > 0)
                {
                    temp += h + "小时";
                }
                if (m > 0)
                {
                    temp += m + "分钟";
                }
            }
        }

        return temp;
    }
}

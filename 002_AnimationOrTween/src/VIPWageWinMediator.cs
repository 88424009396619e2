/*
 * Runs the VIP wage window. OnShow requests the wage list, draws the remaining time, and sets five
 * card icons from the player's flags. The list notification rebuilds the rows and indexes them by
 * itemId in vipDic. An exchange reply then swaps the new vo into the existing row instead of
 * rebuilding the list.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class VIPWageWinMediator : GWindow, INoticeResponder
{
    ActivityModel mActivityModel;
    IList<string> _noticeList = new string[] { "mv_get_vip_wage_succ", "mv_get_vip_wage_exchange_succ" };

    public UILabel m_txt_time;
    public UISprite m_s_vip_1;
    public UISprite m_s_vip_2;
    public UISprite m_s_vip_3;
    public UISprite m_s_vip_4;
    public UISprite m_s_vip_5;
    public GameObject m_btn_back;
    public GameObject grid;

    /// <summary>
    /// Keyed by itemId, so each itemId may appear only once in vipWageList.
    /// </summary>
    private Dictionary<int, VIPWageItem> vipDic;
    private PlayerModel playerModel;
    void Awake()
    {
        mActivityModel = (ActivityModel)Common.facade.RetrieveModel("ActivityModel");
        playerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
        vipDic = new Dictionary<int, VIPWageItem>();
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_vip_wage_succ":
                onGetVipWageSucc();
                break;
            case "mv_get_vip_wage_exchange_succ":
                onVipExchange(note.Body as VIPWageVO);
                break;
        }
    }

    void onVipExchange(VIPWageVO vo)
    {
        // Reassigning vo runs the row's setter, which redraws the status and button. The indexer
        // throws if the itemId has no row.
        vipDic[vo.itemId].vo = vo;
    }

    void onGetVipWageSucc()
    {
        // The grid and vipDic are both emptied before the rows are rebuilt.
        MyTools.DestroyChildren(grid);
        vipDic.Clear();

        foreach (VIPWageVO vo in mActivityModel.vipWageList)
        {
            GameObject go = Common.res.AddChildLocal(grid, "UI/Activity/VIPWageItem");
            VIPWageItem item = go.GetComponent<VIPWageItem>();
            go.AddComponent<UIDragPanelContents>();
            item.vo = vo;
            UIEventListener.Get(item.m_btn_get.gameObject).onClick += onBtnGetClick;
            // Dictionary.Add throws on a duplicate itemId.
            vipDic.Add(vo.itemId, item);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    void onBtnGetClick(GameObject go)
    {
        // The row is the button's parent, and its itemId identifies the wage to claim.
        mActivityModel.DoGetActivityVIPWageExchangeAsk(go.transform.parent.GetComponent<VIPWageItem>().vo.itemId);
    }

    /// <param name="data">time 剩余时间</param>
    public override void OnShow(object data)
    {
        mActivityModel.DoGetActivityVIPWageAsk();
        // Data is unboxed directly, so it must be a boxed int.
        int time = (int)data;
        this.setTime(time);
        // The icons reflect the player's flags at show time and are not refreshed by the
        // notifications.
        this.setVip();
    }

    private void setVip()
    {
        // The flag value becomes the sprite suffix, e.g. vipExperienceCard 1 gives "vip_icon_1_1".
        m_s_vip_1.spriteName = ("vip_icon_1_" + playerModel.playerVO.vipExperienceCard);
        m_s_vip_2.spriteName = ("vip_icon_2_" + playerModel.playerVO.vipWeekCard);
        m_s_vip_3.spriteName = ("vip_icon_3_" + playerModel.playerVO.vipMonthCard);
        // The & yields 1 only when all three flags are 1, assuming flags are 0 or 1, as the wage row needs.
        m_s_vip_4.spriteName = ("vip_icon_4_" + (playerModel.playerVO.vipMonthCard & playerModel.playerVO.vipWeekCard & playerModel.playerVO.vipExperienceCard));
        m_s_vip_5.spriteName = ("vip_icon_5_" + playerModel.playerVO.vipNoviceCard);
    }

    void setTime(int time)
    {
        // A positive time writes the formatted text, for example 61 gives "1分钟". Any negative
        // value clears the label, and 0 leaves the earlier text in place.
        if (time > 0)
        {
            m_txt_time.text = string.Empty;
            if (time <= 60)
            {
                m_txt_time.text += time + "秒";
                return;
            }
            else
            {
                int s_day = TimeSpan.FromSeconds((double)time).Days;
                int s_hours = TimeSpan.FromSeconds((double)time).Hours;
                int s_mins = TimeSpan.FromSeconds((double)time).Minutes;
                if (s_day > 0) { m_txt_time.text += s_day + "天"; }
                if (s_hours > 0) { m_txt_time.text += s_hours + "小时"; }
                if (s_mins > 0) { m_txt_time.text += s_mins + "分钟"; }
            }
        }
        else if (time == -5)
        {
            m_txt_time.text = string.Empty;
        }
        else if (time < 0)
        {
            m_txt_time.text = string.Empty;
        }
    }

    public override void OnHide()
    {
        // Clearing vipDic here means an exchange reply that arrives while the window is hidden
        // finds no row.
        vipDic.Clear();
        MyTools.DestroyChildren(grid);
    }
}

/*
 * Recharge-rebate window. OnShow requests the rebate data. The "mv_get_activity_rebates_succ"
 * notice fills the total and the current rate from ActivityModel and appends one line for each
 * tier in the notice body. Hiding empties the tier text.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Game.Module;
using Game.FrameWork.Interfaces;
using System.Collections;
using System;

public class ActivityRebatesWinMediator : GWindow,INoticeResponder
{
    private ActivityModel mActivityModel;

    public GameObject m_btn_back;

    public UILabel m_txt_pre;

    public UILabel m_txt_total;

    public UILabel m_txt_info;

    #region INoticeResponder
    private IList<string> _noticeList = new string[]
            {
                "mv_get_activity_rebates_succ" 
            };

    void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_activity_rebates_succ":
                // A body that is not a List<RebateRankVO> becomes null here, and reading its Count
                // then throws.
                onActivityRebatesBack(note.Body as List<RebateRankVO>);
                break;
            default:
                break;
        }
    }
    #endregion

    void onActivityRebatesBack(List<RebateRankVO> list)
    {
        m_txt_total.text = mActivityModel.rebateRank_line + "";
        m_txt_pre.text = mActivityModel.rebateRank_pre + "%";
        for (int i=0;i<list.Count;i++ )
        {
            m_txt_info.text += "累计充值" + list[i].line + "RMB，任意充值固定返利" + list[i].pre + "%\n";
        }
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetGetActivityRebatesAsk();
    }

    public override void OnHide()
    {
        m_txt_info.text = string.Empty;
    }
}

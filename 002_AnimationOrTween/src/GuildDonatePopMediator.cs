/*
 * Popup offering three donation tiers. Showing it copies the guild model's donate data into mvo
 * and fills each tier's reward and cost labels by dividing the tier amounts by the rate fields.
 * The first two buttons send a donate request with lv1 or lv2, and the third opens a number popup.
 * A donate-success notice closes the popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class GuildDonatePopMediator : GWindow, INoticeResponder
{
    private IList<string> _noticeList = new string[]
		{
			normNotifications.mv_get_donate_succ
		};
    public GameObject m_btn_first;
    public GameObject m_btn_second;
    public GameObject m_btn_third;
    public GameObject m_btn_cancel;
    public UILabel m_txt_lv1;
    public UILabel m_txt_lv2;
    public UILabel m_txt_lv3;
    public UILabel m_txt_z1;
    public UILabel m_txt_z2;
    public UILabel m_txt_z3;
    public UILabel m_txt_cost1;
    public UILabel m_txt_cost2;
    public UILabel m_txt_cost3;
    private GuildModel mGuildModel;
    private DonateVO mvo;

    private void Awake()
    {
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        // Gives mvo a value from Awake onward; OnShow replaces it with the model's donate data.
        mvo         = new DonateVO();
		UIEventListener.Get(this.m_btn_cancel).onClick += this.onCancelClick;
        UIEventListener.Get(this.m_btn_first).onClick += this.onFirstClick;
        UIEventListener.Get(this.m_btn_second).onClick += this.onSecondClick;
        UIEventListener.Get(this.m_btn_third).onClick += this.onThirdClick;
    }

    private void onThirdClick(GameObject go)
    {
        // Passes 0 as the number popup's data; the amount for this tier is chosen in that popup.
        Common.ui.OpenPopUpWin("UI/Guild/G_NumPop", 0, false);
    }

    private void onSecondClick(GameObject go)
    {
        // Same first two arguments as the first tier; only the amount differs.
        mGuildModel.DoGetDonateAsk(0, 1, mvo.lv2);
    }

    private void onFirstClick(GameObject go)
    {
        mGuildModel.DoGetDonateAsk(0, 1, mvo.lv1);
    }

    private void onCancelClick(GameObject go) 
    {
        Common.ui.ClosePopUpWin(winName);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {

        switch (note.Type)
        {
            case normNotifications.mv_get_donate_succ:
                Common.ui.ClosePopUpWin(winName);
                break;
        }
    }

    private void onInitPage() 
    {
        mvo               = mGuildModel.donate;
        // Each reward is the tier amount divided by its rate; for example, lv1 100 with rbeili 10
        // shows +10 followed by the suffix text.
        m_txt_lv1.text    = "+" + (mvo.lv1 / mvo.rbeili).ToString() + "成就";
        m_txt_lv2.text    = "+" + (mvo.lv2 / mvo.rbeili).ToString() + "成就";
        // The third tier divides by the coin rates, rcoin and zcoin, instead of rbeili and zbeili.
        m_txt_lv3.text    = "+" + (mvo.lv3 / mvo.rcoin).ToString() + "成就";
        m_txt_z1.text     = "+" + (mvo.lv1 / mvo.zbeili).ToString();
        m_txt_z2.text     = "+" + (mvo.lv2 / mvo.zbeili).ToString();
        m_txt_z3.text     = "+" + (mvo.lv3 / mvo.zcoin).ToString();
        // The first tier's cost label is fixed text and does not use lv1.
        m_txt_cost1.text  = "消耗Max";
        m_txt_cost2.text  = "消耗" + mvo.lv2.ToString();
        m_txt_cost3.text  = "消耗" + mvo.lv3.ToString();
    }

    public override void OnShow(object data)
    {
        onInitPage();
    }

    public override void OnHide()
    {
        
    }
}

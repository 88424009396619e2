/*
 * Shows a summary of the player's guild and opens the guild sub-screens. Awake registers this
 * window as a responder with the facade and wires four buttons. Showing the window asks the guild
 * model for affairs data, and the affairs-success notice fills the labels, avatar and level bar
 * from the model's guildAffairsList. A donate-success notice sends a new affairs request, so the
 * display refreshes after a donation. Hiding the window removes the responder.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class GuildAffairsMediator : GWindow, INoticeResponder
{
    private IList<string> _noticeList = new string[]
		{
			normNotifications.mv_get_guild_affairs_succ,
            normNotifications.mv_get_donate_succ
		};
    public GameObject m_btn_market;
    public GameObject m_btn_up;
    public GameObject m_btn_donate;
    public GameObject m_btn_night;
	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_cnick;
	public UILabel m_txt_num;
    public UILabel m_txt_wfunds;
	public UILabel m_txt_exp;
    public UITexture m_t_avatar;
    public UISlider m_lv_bar;
    private GuildModel mGuildModel;

    private void Awake()
    {
		mGuildModel = Common.facade.RetrieveModel ("GuildModel") as GuildModel;
		Common.facade.RegisterResponder (this);
        UIEventListener.Get(this.m_btn_market).onClick += this.onMarketClick;
        UIEventListener.Get(this.m_btn_donate).onClick += this.onDonateClick;
        UIEventListener.Get(this.m_btn_up).onClick += this.onUpLvClick;
        UIEventListener.Get(this.m_btn_night).onClick += this.onNightClick;
    }
    private void onNightClick(GameObject go)
    {
        // Set on the shared model before switching, so the flag is already in place when the night
        // window opens.
        mGuildModel.fromnight = true;
        Common.ui.SwitchWin("UI/Guild/NightWin");
    }
    private void onUpLvClick(GameObject go)
    {
        Common.ui.OpenPopUpWin("UI/Guild/G_UpLvPop", null, false);
    }
    private void onDonateClick(GameObject go)
    {
        Common.ui.OpenPopUpWin("UI/Guild/G_DonatePop", null, false);
    }
    private void onMarketClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Guild/MartsWin", false);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case normNotifications.mv_get_guild_affairs_succ:
               onGetGuildAffairsBack();
               break;
            case normNotifications.mv_get_donate_succ:
			    // Requests affairs data again; its success notice then runs onGetGuildAffairsBack
			    // to refresh the funds and the level.
			    mGuildModel.DoGetGuildAffairsAsk();
				break;
        }
    }

    private void onGetGuildAffairsBack() 
    {
        GuildAffairsVO vo = mGuildModel.guildAffairsList;
        m_txt_name.text = vo.name;
        Common.res.GetGuildHead(vo.avatar, (asset) =>
        {
            m_t_avatar.mainTexture = asset as Texture;
        });
        this.m_txt_lv.text      = "Lv" + vo.lv;
        // A maxexp of 0 is treated as the top level: the label reads max and the bar is full,
        // which also avoids dividing by zero.
        if(vo.maxexp == 0){
            m_txt_exp.text      = "max";
            m_lv_bar.value      = 1f;
        }else {
          m_txt_exp.text      = vo.curexp + "/" + vo.maxexp;
          // Multiplying by 1.0 forces floating-point division; for example, curexp 30 and maxexp
          // 120 give 0.25.
          m_lv_bar.value      = (float)(vo.curexp * 1.0 / vo.maxexp);
        }
        m_txt_cnick.text    = vo.cnick;
        // Shown as current over maximum members, for example 12/30.
        m_txt_num.text      = vo.num + "/" + vo.maxnum;
        m_txt_wfunds.text   = vo.wfunds.ToString();
    }

    public override void OnShow(object data)
    {
        mGuildModel.DoGetGuildAffairsAsk();
    }

    public override void OnHide()
    {
        Common.facade.RemoveResponder(this);
    }
}

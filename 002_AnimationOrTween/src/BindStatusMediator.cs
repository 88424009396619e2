/*
 * Window showing whether the account is bound. OnShow asks AccountBindModel for the current
 * status, and the "mv_get_curaccount_status_succ" notice chooses the panel and texts from curType
 * and curStatus. The bind button either sends a bind request directly or opens the
 * register-and-bind form. A successful bind shows a tip that goes back to the previous window
 * through its handler. Hiding clears the texts.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class BindStatusMediator : GWindow , INoticeResponder
{
    AccountBindModel mAccountBindModel;

    public GameObject m_btn_bind;

    public GameObject m_btn_back; 

    public GameObject m_binded;

    public GameObject m_no_binded;

    public UILabel m_txt_name;

    public UILabel m_txt_tip;
    public UILabel m_txt_title;
    private IList<string> _noticeList = new string[] {
                "mv_get_curaccount_status_succ" ,
                "mv_get_account_bind_succ"};
    // Use this for initialization
    void Awake()
    {
        mAccountBindModel = Common.facade.RetrieveModel("AccountBindModel") as AccountBindModel;
        UIEventListener.Get(m_btn_bind).onClick += onBindClick;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    void onBindClick(GameObject go)
    {
        // Only curType "account" binds in place; any other type, "device" included, opens
        // RegisterBindWin.
        if (mAccountBindModel.curType.Equals("account"))
        {
            mAccountBindModel.DoGetAccountBindAsk();
        }
        else
        {
            Common.ui.SwitchWin("UI/LoginRegister/RegisterBindWin");
        }
    }

    #region INoticeResponder
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_curaccount_status_succ":
                onStatusBack();
                break;
            case "mv_get_account_bind_succ":
                onAccountBack();
                break;
            default:
                break;
        }
    }
    #endregion

    void onAccountBack()
    {
        // The window goes back through callAccBack, passed as the tip's handler, not right away.
        ShowTip.CallShowTip(
            new ShowTip.ShowTipHandler(callAccBack),
            Lang.Get(Lang.bind_tip),
            false);
    }

    void callAccBack()
    {
        Common.ui.WinBackToPre(gameObject);
    }

    void onStatusBack()
    {
        // Both panels start hidden, so a type or status not handled below leaves nothing shown.
        m_binded.SetActive(false);
        m_no_binded.SetActive(false);
        // For "account", the unbound panel is always shown. Statuses -1, 1, 2 and 3 explain why
        // binding is blocked and hide the button, and 5 shows the button. Any other status keeps
        // the previous title and tip.
        if (mAccountBindModel.curType.Equals("account"))
        {
            m_no_binded.SetActive(true);
            switch (mAccountBindModel.curStatus)
            {
                case (-1):
                    m_txt_title.text = "账号登录环境异常";
                    m_txt_tip.text = "当前登录环境异常，无法对账号进行操作，如需帮助请联系客服！";
                    m_btn_bind.SetActive(false);
                    break;
                case (1):
                    m_txt_title.text = "当前账号已经和其他设备绑定";
                    m_txt_tip.text = "当前账号已经和其他设备绑定，无法对账号进行操作，如需帮助请联系客服！";
                    m_btn_bind.SetActive(false);
                    break;
                case (2):
                    m_txt_title.text = "当前账号已经和当前设备绑定";
                    m_txt_tip.text = "当前账号已经和当前设备绑定，无法对账号进行操作，如需帮助请联系客服！";
                    m_btn_bind.SetActive(false);
                    break;
                case (3):
                    m_txt_title.text = "当前账号未绑定，该设备无法绑定";
                    m_txt_tip.text = "当前设备已有角色，不能绑定当前账号。非绑定设备将无法对账号信息进行操作，如需帮助请联系客服！";
                    m_btn_bind.SetActive(false);
                    break;
                case (5):
                    m_txt_title.text = "当前账号可与当前设备绑定";
                    m_txt_tip.text = "立即前去绑定账号操作！";
                    m_btn_bind.SetActive(true);
                    break;
                default:
                    break;
            }
        }
        else if (mAccountBindModel.curType.Equals("device"))
        { 
            // For "device", 4 shows the bound panel with the account name, and 5 shows the unbound
            // panel with the button; other statuses leave both panels hidden.
            switch (mAccountBindModel.curStatus)
            {
                case (4):
                    m_binded.SetActive(true);
                    m_txt_name.text = "账号名:" + mAccountBindModel.bindName;
                    break;
                case (5):
                    m_no_binded.SetActive(true);
                    m_txt_title.text = "当前设备可以绑定";
                    m_txt_tip.text = "立即前去绑定账号操作！";
                    m_btn_bind.SetActive(true);
                    break;
                default:
                    break;
            }
        }
    }

    public override void OnShow(object data)
    {
        mAccountBindModel.DoGetCurAccountStatusAsk();
    }
    public override void OnHide()
    {
        // Cleared so texts from the last status don't show before the next reply fills them.
        m_txt_name.text = string.Empty;
        m_txt_tip.text = string.Empty;
        m_txt_title.text = string.Empty;
    }
}

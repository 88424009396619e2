/*
 * Shows a popup for one hegemony entry, picked by the integer Id, with its two force labels and
 * two buff texts, and lets the player ask for a paid refresh of any of the four slots. OnShow and
 * the mv_get_buff_refresh_succ handler both parse an id from their argument and fill the labels
 * from HegemonyModel.DicHegemony. Each of the four buttons sends DoGetBuffRefreshAsk with Id and a
 * slot code from 1 to 4. The request goes out at once or after a cost confirm, depending on the
 * shared HegemonyModel.IsShowTip flag, which the checkbox toggles and OnHide resets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork;

public class CoinRefPopMediator : GWindow, INoticeResponder
{

    public UILabel m_txt_force1;
    public UILabel m_txt_force2;
    public UILabel m_txt_at1;
    public UILabel m_txt_at2;
    public GameObject m_btn_force1;
    public GameObject m_btn_force2;
    public GameObject m_btn_at1;
    public GameObject m_btn_at2;
    public GameObject m_btn_cancel;
    /// <summary>
    /// Shared model; the IsShowTip value stored on it lasts beyond a single click until OnHide sets
    /// it back.
    /// </summary>
    private HegemonyModel mHegemonyModel;
    /// <summary>
    /// Key into DicHegemony for the entry on display; set in OnShow and again on every refresh
    /// success, and read by all four refresh requests.
    /// </summary>
    private int Id;
    public UISprite m_s_check;
    /// <summary>
    /// Tick mark, visible while cost confirmations are switched off.
    /// </summary>
    public UISprite m_s_gou;


    //------------------------------- MVC ---------------------------

    public CoinRefPopMediator()
    {

    }

    /// <summary>
    /// The only notice this window handles; its body carries the entry id.
    /// </summary>
    IList<string> _noticeList = new string[]
    {
        "mv_get_buff_refresh_succ"
    };
    //------------------------------- MONO ---------------------------

    void Awake()
    {
        // Must run before any handler, since every click and notice goes through this model.
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;

        UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
        UIEventListener.Get(m_btn_force1).onClick += onForce1Click;
        UIEventListener.Get(m_btn_force2).onClick += onForce2Click;
        UIEventListener.Get(m_btn_at1).onClick += onAt1Click;
        UIEventListener.Get(m_btn_at2).onClick += onAt2Click;
        UIEventListener.Get(m_s_check.gameObject).onClick += onCheckClick;


    }

    //------------------------------- MVC ---------------------------

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {

        switch (note.Type)
        {
            case "mv_get_buff_refresh_succ":
                onBuffFreeSucc(note.Body);
                break;
        }

    }

    void onBuffFreeSucc(object obj)
    {
        // The body is parsed through ToString, so an id of 12 arrives as "12"; a non-numeric body
        // makes int.Parse throw, and a key missing from DicHegemony throws too.
        Id = int.Parse(obj.ToString());
        HegemonyVO vo = mHegemonyModel.DicHegemony[Id];
        m_txt_at1.text = vo.buff1;
        m_txt_at2.text = vo.buff2;
        // Force codes 1 to 5 each map to a fixed label; any other code leaves the label with
        // whatever text it already had.
        switch (vo.force1)
        {
            case 1:
                m_txt_force1.text = "御姐";
                break;
            case 2:
                m_txt_force1.text = "萝莉";
                break;
            case 3:
                m_txt_force1.text = "萌幼";
                break;
            case 4:
                m_txt_force1.text = "乙女";
                break;
            case 5:
                m_txt_force1.text = "御兄";
                break;
        }
        switch (vo.force2)
        {
            case 1:
                m_txt_force2.text = "御姐";
                break;
            case 2:
                m_txt_force2.text = "萝莉";
                break;
            case 3:
                m_txt_force2.text = "萌幼";
                break;
            case 4:
                m_txt_force2.text = "乙女";
                break;
            case 5:
                m_txt_force2.text = "御兄";
                break;
        }
    }

    // 勾选框
    void onCheckClick(GameObject go)
    {
        // Flips the flag and the tick together: with IsShowTip true, a click sets it false and
        // shows m_s_gou, so later refresh clicks skip the confirm.
        if (mHegemonyModel.IsShowTip)
        {
            mHegemonyModel.IsShowTip = false;
            m_s_gou.gameObject.SetActive(true);
        }
        else
        {
            mHegemonyModel.IsShowTip = true;
            m_s_gou.gameObject.SetActive(false);
        }
    }
    // 属性 2
    void onAt2Click(GameObject go)
    {
        if (mHegemonyModel.IsShowTip)
        {
            // The prompt shows buffCost for the current entry; the request goes out only from
            // callBackAt2, after the player confirms.
            Confirm.ShowConfirm(callBackAt2, Lang.Get(Lang.hegemonycoinreftip), "需要花费 " + mHegemonyModel.DicHegemony[Id].buffCost);
        }
        else
        {
            // Slot code 4 belongs to the second buff text; callBackAt2 sends the same code.
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 4);
        }


    }
    void callBackAt2(int isOk)
    {
        // Confirm passes 1 for a confirmation; any other value drops the request.
        if (isOk == 1)
        {
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 4);
        }
    }
    // 属性 1
    void onAt1Click(GameObject go)
    {
        if (mHegemonyModel.IsShowTip)
        {
            Confirm.ShowConfirm(callBackAt1, Lang.Get(Lang.hegemonycoinreftip), "需要花费 " + mHegemonyModel.DicHegemony[Id].buffCost);
        }
        else
        {
            // Slot code 3, for the first buff text.
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 3);
        }


    }
    void callBackAt1(int isOk)
    {
        if (isOk == 1)
        {
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 3);
        }
    }
    // 势力2
    void onForce2Click(GameObject go)
    {
        if (mHegemonyModel.IsShowTip)
        {
            Confirm.ShowConfirm(callBackForce2, Lang.Get(Lang.hegemonycoinreftip), "需要花费 " + mHegemonyModel.DicHegemony[Id].buffCost);
        }
        else
        {
            // Slot code 2, for the second force.
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 2);
        }
    }
    void callBackForce2(int isOk)
    {
        if (isOk == 1)
        {
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 2);
        }
    }
    // 势力1
    void onForce1Click(GameObject go)
    {
        if (mHegemonyModel.IsShowTip)
        {
            Confirm.ShowConfirm(callBackForce1, Lang.Get(Lang.hegemonycoinreftip), "需要花费 " + mHegemonyModel.DicHegemony[Id].buffCost);
        }
        else
        {
            // Slot code 1, for the first force.
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 1);
        }


    }
    void callBackForce1(int isOk)
    {
        if (isOk == 1)
        {
            mHegemonyModel.DoGetBuffRefreshAsk(Id, 1);
        }
    }
    // 关闭
    void onCancelClick(GameObject go)
    {
        Common.ui.ClosePopUpWin("UI/Hegemony/CoinRefPOP");
    }

    public override void OnShow(object data)
    {
        // Same parsing and label mapping as onBuffFreeSucc, here taking the id from the open
        // call's data; this also sets Id before any button can use it.
        Id = int.Parse(data.ToString());
        m_txt_at1.text = mHegemonyModel.DicHegemony[Id].buff1;
        m_txt_at2.text = mHegemonyModel.DicHegemony[Id].buff2;
        switch (mHegemonyModel.DicHegemony[Id].force1)
        {
            case 1:
                m_txt_force1.text = "御姐";
                break;
            case 2:
                m_txt_force1.text = "萝莉";
                break;
            case 3:
                m_txt_force1.text = "萌幼";
                break;
            case 4:
                m_txt_force1.text = "乙女";
                break;
            case 5:
                m_txt_force1.text = "御兄";
                break;
        }
        switch (mHegemonyModel.DicHegemony[Id].force2)
        {
            case 1:
                m_txt_force2.text = "御姐";
                break;
            case 2:
                m_txt_force2.text = "萝莉";
                break;
            case 3:
                m_txt_force2.text = "萌幼";
                break;
            case 4:
                m_txt_force2.text = "乙女";
                break;
            case 5:
                m_txt_force2.text = "御兄";
                break;
        }
    }
    public override void OnHide()
    {
        // Turns confirmations back on, so unchecking the box lasts only until this popup closes.
        mHegemonyModel.IsShowTip = true;
    }
}

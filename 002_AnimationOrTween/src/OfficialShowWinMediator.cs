/*
 * An announcement window. OnShow converts data to a type number and requests that announcement.
 * The reply notification copies the title, time, place and content strings from ActivityModel into
 * the labels.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.Model;
using UnityEngine;

public class OfficialShowWinMediator : GWindow, INoticeResponder {

    private ActivityModel mActivityModel;
    public UILabel m_txt_title;
    public UILabel m_txt_time;
    public UILabel m_txt_place;
    public UILabel m_txt_content;

    public GameObject m_btn_back;

    private IList<string> _noticeList = new string[]{
        "mv_get_activity_official_show_succ"
    };

    private void Awake() {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go) {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(INotification note) {
        switch (note.Type) {
            case "mv_get_activity_official_show_succ":
                onGetOfficialSucc();
                break;
        }
    }

    private void onGetOfficialSucc() {
        m_txt_title.text = mActivityModel.activityTitle;
        m_txt_time.text = mActivityModel.activityTime;
        m_txt_place.text = mActivityModel.activityPlace;
        m_txt_content.text = mActivityModel.activityContent;
    }

    public override void OnShow(object data) {
        // Convert.ToInt32 takes a boxed number or numeric string, gives 0 for null, and throws on
        // non-numeric text.
        int type = System.Convert.ToInt32(data);//公告不同
        mActivityModel.DoGetOfficialShowAsk(type);
    }

    /// <summary>
    /// Nothing is cleared, so the labels keep their text until the next reply.
    /// </summary>
    public override void OnHide() {

    }
}

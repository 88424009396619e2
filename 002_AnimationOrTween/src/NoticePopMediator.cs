/*
 * Popup that shows the guild notice text passed in on open. On save, it sends the label's current
 * text to ChairmanModel as the new notice and closes; close discards the text, and OnHide blanks
 * the label.
 */
using UnityEngine;
using Game.FrameWork;

public class NoticePopMediator : GWindow
{
    public GameObject m_btn_close;
    public GameObject m_btn_save;
    public UILabel m_txt_notice;
    public UIInput m_input_notice;
    private ChairmanModel mChairmanModel;

    void Awake()
    {
        mChairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;

        UIEventListener.Get(m_btn_close).onClick += onCloseClick;
        UIEventListener.Get(m_btn_save).onClick += onSaveClick;

    }
    //------------------------------- CallBack ---------------------------
    void onSaveClick(GameObject go)
    {
        mChairmanModel.DoGetNoticeUpdateAsk(m_txt_notice.text);
        Common.ui.ClosePopUpWin(winName);
    }
    void onCloseClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }
    public override void OnShow(object data)
    {
        // Data must be non-null; its ToString becomes the starting text.
        m_txt_notice.text = data.ToString();
    }
    public override void OnHide()
    {
        m_txt_notice.text = string.Empty;
    }

    void Update()
    {
    }
}

/*
 * A countdown window for an activity, with a buy button. Remaining seconds are jumpBattleVO.time
 * minus the real time passed since curJumpBattletime. Update recounts them each frame while
 * isUpdate is set, and at zero shows 00:00:00 and stops. Both the info reply and the buy reply
 * recount the time and restart updating.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.Model;
using UnityEngine;

public class JumpBattleActivityWinMediator : GWindow, INoticeResponder {

    private ActivityModel mActivityModel;

    public UILabel m_txt_tip;
    public UILabel m_txt_time;
    public GameObject m_btn_pay;

    public GameObject m_btn_back;
    public UITexture m_t_pagename;

    private int time = 0;

    private bool isUpdate = true;

    private IList<string> _noticeList = new string[]{
        "mv_get_activity_jumpbattle_succ",
        "mv_buy_activity_jumpbattle_succ" 
    };

    private void Awake() {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        // Assigning with = replaces any handler already set on these buttons.
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_pay).onClick = onPayClick;
    }

    private void Update() {
        if (isUpdate) {
            // time starts at 0, so the first frame shows zero and clears isUpdate until initPage
            // sets it again.
            if (time > 0) {
                // Example: time 3600 with 100 seconds passed gives 3500, shown as "00:58:20".
                time = (int)(mActivityModel.jumpBattleVO.time - (Time.realtimeSinceStartup - mActivityModel.curJumpBattletime));
                m_txt_time.text = System.TimeSpan.FromSeconds(time).ToString();
            }
            else {
                m_txt_time.text = System.TimeSpan.FromSeconds(0).ToString();
                isUpdate = false;
            }
        }
    }

    private void onPayClick(GameObject go) {
        mActivityModel.DoGetBuyJumpBattleAsk();
    }

    private void onBackClick(GameObject go) {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(INotification note) {
        switch (note.Type) {
            case "mv_get_activity_jumpbattle_succ":
                initPage();
                break;
            case "mv_buy_activity_jumpbattle_succ":
                onBuyJumpSucc();
                break;
        }
    }

    private void onBuyJumpSucc() {
        time = (int)(mActivityModel.jumpBattleVO.time - (Time.realtimeSinceStartup - mActivityModel.curJumpBattletime));
        isUpdate = true;
        m_txt_time.text = System.TimeSpan.FromSeconds(time).ToString();
        ShowTip.CallShowTip(null, Lang.Get(Lang.buy_jump), false);
    }

    private void initPage() {
        m_txt_tip.text = mActivityModel.jumpBattleVO.des;
        time = (int)(mActivityModel.jumpBattleVO.time - (Time.realtimeSinceStartup - mActivityModel.curJumpBattletime));
        isUpdate = true;
        m_txt_time.text = System.TimeSpan.FromSeconds(time).ToString();
        // The title texture id is the activity id plus 100; it is shown only after it loads.
        Common.res.GetTitle(mActivityModel.jumpBattleVO.id + 100, (asset) => {
            m_t_pagename.mainTexture = asset as Texture;
            m_t_pagename.MakePixelPerfect();
            m_t_pagename.gameObject.SetActive(true);
        });
    }

    public override void OnShow(object data) {
        mActivityModel.DoJumpBattleAsk();
    }

    public override void OnHide() {
        m_txt_tip.text = string.Empty;
    }
}

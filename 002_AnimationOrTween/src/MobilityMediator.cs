/*
 * Shows the player's mobility as a slider and a current/max label, with a refill countdown
 * recomputed each frame from the model's cd and the time it was recorded. Every mobility
 * notification calls updateMobility except the cost reply. A purchase takes two round trips: the
 * add button asks for the cost, the cost notification opens Confirm, and only an OK answer sends
 * the buy request.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class MobilityMediator : GWindow, INoticeResponder
{ 
    private PlayerModel mPlayerModel;

    public GameObject m_btn_add;
    public UILabel m_txt_mobility;
    public UILabel m_txt_cd;
    public UISlider m_txt_energy;

    private bool isUpdate = true;

    private int time;

    #region observer
    IList<string> _noticeList = new string[]{
            "mv_buy_mobility_succ",
            "mv_give_mobility_succ",
            "mv_enter_game_succ",
                                              "mv_player_props_update_succ",
                                              "mv_update_mobility_succ",
                                              "mv_mobility_cost_succ"
                                          };
    #endregion

    void Awake()
    {
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        UIEventListener.Get(m_btn_add).onClick += onAddClick;
    }

    void Update()
    {
        if (isUpdate)
        {
            // Counting runs only while time is positive and curMobility is below 250. Otherwise
            // the label hides and counting stops until updateMobility sets isUpdate again.
            if (time > 0 && mPlayerModel.mobilityVO.curMobility < 250)
            {
                time = (int)(mPlayerModel.mobilityVO.cd - (Time.realtimeSinceStartup - mPlayerModel.curtime));

                m_txt_cd.text =TimeSpan.FromSeconds(time).ToString().Substring(3);

                m_txt_cd.gameObject.SetActive(true);
            }else{
                m_txt_cd.gameObject.SetActive(false);
                isUpdate = false;
            }
        }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_buy_mobility_succ":
                updateMobility();
                break;
            case "mv_give_mobility_succ":
                updateMobility();
                break;
            case "mv_enter_game_succ":
                updateMobility();
                break;
            case "mv_player_props_update_succ":
                updateMobility();
                break;
            case "mv_update_mobility_succ":
                updateMobility();
                break;
            case "mv_mobility_cost_succ":
                onMobilityCostBack(note.Body as string);
                break;
        }
    }

    void updateMobility()
    {
        // A cd of -1 means there is no refill timer, and the slider shows full whatever
        // curMobility is. Otherwise the slider is curMobility over energyMax, so 60 of 120 gives
        // 0.5; the 1.0 factor makes the division floating-point.
        if (mPlayerModel.mobilityVO.cd != -1)
        {
            isUpdate = true;
            time = (int)(mPlayerModel.mobilityVO.cd - (Time.realtimeSinceStartup - mPlayerModel.curtime));
            m_txt_cd.text = TimeSpan.FromSeconds(time).ToString().Substring(3);
            m_txt_cd.gameObject.SetActive(true);
            m_txt_energy.value = (float)(mPlayerModel.mobilityVO.curMobility * 1.0 / mPlayerModel.commonProps.energyMax);
        }
        else
        {
            isUpdate = false;
            m_txt_cd.gameObject.SetActive(false);
            m_txt_energy.value = 1f;
        }
        m_txt_mobility.text = mPlayerModel.mobilityVO.curMobility + " / " + mPlayerModel.commonProps.energyMax;
    }

    void onAddClick(GameObject go)
    {

        mPlayerModel.DoGetBuyMobilityCostAsk();
    }

    void onMobilityCostBack(string cost)
    {
        // The notification body carries the cost text. The callback below sends the buy request
        // only for result 1.
        Confirm.ShowConfirm(new Confirm.ComfirmResultHandler(callBack), "【购买 " + mPlayerModel.commonProps.buyActionNum + "行动力】", "需要花费 " + cost);

    }

    private void callBack(int isOk)
    {
        if (isOk == 1)
        {
            mPlayerModel.DoBuyMobilityAsk();
        }
    }

    public override void OnShow(object data)
    {
        time = (int)(mPlayerModel.mobilityVO.cd - (Time.realtimeSinceStartup - mPlayerModel.curtime));
        updateMobility();
    }
    public override void OnHide()
    {
        // Stops the countdown and clears its label. OnShow recomputes time and calls
        // updateMobility to restart it.
        isUpdate = false;
        time = 0;
        m_txt_cd.text = string.Empty;
    }
}

/*
 * Runs the exchange window. Opening it asks the hegemony model for the exchange list. The
 * list-success notification shows the player's haiLouShi count and the honor value carried in the
 * note body, and adds one StoneItem to the grid per list entry. Clicking an item's OK button asks
 * the model to exchange that entry by id, and the exchange-success notification refreshes both
 * values and shows a tip. A props-update notification refreshes only the count, and hiding unloads
 * unused assets and clears the grid, so the next show rebuilds the list from scratch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;

public class StoneExchangeWinMediator : GWindow, INoticeResponder
{
    public UILabel m_txt_stone_count;
    public UILabel m_txt_honor_value;
    public GameObject m_btn_back;
    public GameObject grid;
    
    private HegemonyModel mHegemonyModel;
    private PlayerModel mPlayerModel;


    private IList<string> _noticeList = new string[]
	{
	   "mv_get_stone_exchange_list_succ", "mv_get_stone_exchange_succ","mv_player_props_update_succ"
	};

    void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_stone_exchange_list_succ":
                // The body must be a boxed int here; any other type makes the cast throw.
                onStoneListSucc((int)note.Body);
                break;
            case "mv_get_stone_exchange_succ":
                onStoneExchangeSucc((int)note.Body);
                break;
            case "mv_player_props_update_succ":
                m_txt_stone_count.text = mPlayerModel.playerVO.haiLouShi.ToString();
                break;
            default:
                break;
        }
    }

    private void onStoneExchangeSucc(int honor)
    { 
        m_txt_stone_count.text = mPlayerModel.playerVO.haiLouShi.ToString() ;
        m_txt_honor_value.text = honor.ToString();
        ShowTip.CallShowTip(null, Lang.Get(Lang.hailoushi_tip), false);
    }
    private void onStoneListSucc(int honor)
    {
        m_txt_stone_count.text = mPlayerModel.playerVO.haiLouShi.ToString();
        m_txt_honor_value.text = honor.ToString();
        foreach (StoneExchangeVO vo in mHegemonyModel.StoneList)
        { 
            GameObject _go = Common.res.AddChildLocal(grid, "UI/Hegemony/StoneItem");
            StoneItem item = _go.GetComponent<StoneItem>();
            item.vo = vo;
            // Assigning with = rather than += leaves exactly one click handler on each new button.
            UIEventListener.Get(item.m_btn_ok).onClick = onExchangeOKClick;
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onExchangeOKClick(GameObject go)
    {
        // The clicked object is the button, so its parent must carry the StoneItem whose vo id
        // identifies the entry to exchange.
        mHegemonyModel.DoGetStoneExchangeAsk(go.transform.parent.GetComponent<StoneItem>().vo.id);
    }

    public override void OnShow(object data)
    {
        mHegemonyModel.DoGetStoneExchangeListAsk();
    }

    public override void OnHide()
    {
        Common.res.UnloadUnusedAssets();
        MyTools.DestroyChildren(grid);
    }

}

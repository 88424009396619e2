/*
 * Window that lists ghost ships as GhostShipItem rows and shows a fight cooldown countdown. OnShow
 * requests all ships, and the reply builds rows keyed by pushnick_id in mShipDic and starts the
 * timer. Fighting is refused while the cooldown runs. The CD button fetches a reset price and
 * confirms it, and the refresh button confirms a paid quality refresh. A current-ship push with
 * zero power is remembered in mshipvo, and its row is removed when battle playback ends.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class GhostShipMediator : GWindow, INoticeResponder {

	public GameObject m_btn_back;
	public GameObject m_btn_exchange;
    public GameObject m_btn_cd;
	public GameObject grid;
    public UILabel m_txt_cd; 
    /// <summary>
    /// Seconds left on the cooldown, recomputed from the model's CD and curTime; a value above zero
    /// blocks fighting and enables the CD reset.
    /// </summary>
    private int  time;
    private bool mIsOk = false;

    private Dictionary<string, GhostShipItem> mShipDic;

    private GhostShipModel mGhostShipModel;
    private PlayerModel mPlayerModel;

	public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Gates the countdown in Update and is set again by every reply that recomputes time.
    /// </summary>
    private bool isUpdate = true;

	private IList<string> _noticeList = new string[]{NotifyConst.mv_get_all_ghostship_succ,
													 NotifyConst.mv_get_fight_ghostship_succ,
                                                     NotifyConst.mv_reset_cd_succ,
                                                     NotifyConst.mv_get_cd_cost_succ,
                                                      NotifyConst.mv_cur_ship_succ,
                                                        NotifyConst.vm_battle_play_over,
                                                        NotifyConst.mv_ref_ship_succ};

    GhostShipPushVO mshipvo = new GhostShipPushVO();
	// Use this for initialization
	private void Awake () {
		mGhostShipModel = Common.facade.RetrieveModel(ConstKey.GhostShipModel) as GhostShipModel;
        mPlayerModel = Common.facade.RetrieveModel(ConstKey.PlayerModel) as PlayerModel;
		
		mShipDic = new Dictionary<string, GhostShipItem>();

        UIEventListener.Get(m_btn_cd).onClick += onResetCDClick;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_exchange).onClick += onExchangeClick;
	}

    void Update()
    {
        if (isUpdate)
        {
            // Once time is 0 or less, the label shows 00:00 and updating stops until a reply sets
            // isUpdate again.
            if (time > 0)
            {
                // Remaining is CD minus the seconds since curTime. For example, CD 600 stamped at
                // 100 s, read at 250 s, gives 450, which is 00:07:30 and shows as 07:30 after
                // Substring(3).
                time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
                m_txt_cd.text = TimeSpan.FromSeconds(time).ToString().Substring(3);
            }
            else
            {
                m_txt_cd.text = TimeSpan.FromSeconds(0).ToString().Substring(3); ;
                isUpdate = false;
            }
        }
    }


    private void onExchangeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/PrestigeWin");
    }
	
	private void onBackClick(GameObject go)
	{
		 Common.ui.SwitchWin ("UI/MainUI/MainUI");
	}

    private void onResetCDClick(GameObject go)
    {
        // The reset price is requested only while the cooldown runs, and the reply arrives as
        // mv_get_cd_cost_succ.
        if (time > 0)
        {
            mGhostShipModel.DoGetCDCostAsk();
        }
    }
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) 
		{
			case NotifyConst.mv_get_all_ghostship_succ:
                onGetAllGhostShip();
				break;
			case NotifyConst.mv_get_fight_ghostship_succ:
				onGetFightGhostShip();
				break;
            case NotifyConst.mv_reset_cd_succ:
                onResetBack();
                break;
            case NotifyConst.mv_get_cd_cost_succ:
                onCdCostBack((int)note.Body);
                break;
            case NotifyConst.mv_cur_ship_succ:
                onCurShipPush(note.Body as GhostShipPushVO);
                break;
            case NotifyConst.vm_battle_play_over:
                onBattleOver();
                break;
            case NotifyConst.mv_ref_ship_succ:
                onRefreshShip(note.Body as GhostShipPushVO);
                break;
		}	
	}
    private void onBattleOver()
    {
        if (mIsOk)
        {
            clearShip();
        }

    }

    private void onCurShipPush(GhostShipPushVO vo)
    {
        // Rows are matched by pushnick, an underscore and id, the same key used when they were
        // added.
        if (mShipDic.ContainsKey(vo.pushnick + "_" + vo.id))
        {
            mShipDic[vo.pushnick + "_" + vo.id].vo = vo;
        }

        // mIsOk is cleared on every push and set only for a zero-power ship, so the latest push
        // alone decides whether onBattleOver removes a row.
        mIsOk = false;
        if (vo.curpower == 0)
        {
            mIsOk = true;
            mshipvo = vo;
        }
    }

    private void clearShip()
    {
        mIsOk = false;
        GhostShipItem mItem;
        // If the ship's row is already gone, the method returns without showing the tip.
        if (!mShipDic.TryGetValue(mshipvo.pushnick + "_" + mshipvo.id, out mItem))
        {
            return;
        }
        mShipDic.Remove(mshipvo.pushnick + "_" + mshipvo.id);
        MyTools.Destroy( mItem.gameObject);
        m_drag_panel.ResetPos();
        grid.GetComponent<UIGrid>().repositionNow = true;
        ShowTip.CallShowTip(null, Lang.Get(Lang.ghost_ship_tip), false);
    
    }

    private void onCdCostBack(int beili)
    {
        // The cost arrives as an int body and is shown in a confirm; accepting sends the reset
        // request.
        Confirm.ShowConfirm(callBackCd, "【冷却时间清零】", "需要花费 " + beili.ToString());
    }

    private void callBackCd(int isOk)
    {
        if (isOk == 1)
        {
            mGhostShipModel.DoGetResetCdAsk();
        }
    }

    private void onResetBack()
    {
        time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
        isUpdate = true;
    }
	
	private void onGetFightGhostShip()
	{
         time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
         isUpdate = true;
	}
	
	private void onGetAllGhostShip()
	{
        // Rows are appended and mShipDic.Add throws on a repeated key, so this relies on OnHide
        // having cleared both before the next show.
        time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
        isUpdate = true;
		
		foreach(var vo in mGhostShipModel.GhostShipPushList) 
		{
			GameObject mItemObj = Common.res.AddChildLocal(grid, "UI/Ghostship/GhostShipItem" );
			GhostShipItem mGhostShipItem = mItemObj.GetComponent<GhostShipItem>();
			mItemObj.AddComponent<UIDragPanelContents>();
			mGhostShipItem.vo = vo;

            mShipDic.Add(vo.pushnick + "_" + vo.id, mGhostShipItem);
			
			UIEventListener.Get(mGhostShipItem.m_btn_fight).onClick+= onFightClick;
            UIEventListener.Get(mGhostShipItem.m_btn_ref).onClick += onRefClick;
		}
		
		grid.GetComponent<UIGrid>().repositionNow = true;

        // Checked after the rows exist, and the flag is cleared so the tip shows once.
        isShowGShipGameOver();
	}

    /// <summary>
    /// Hold the ship picked by the last refresh click until callRefBack runs.
    /// </summary>
    int mPushId = -1;
    string mId = string.Empty;
    private void onRefClick(GameObject go)
    {
        mPushId = go.transform.parent.GetComponent<GhostShipItem>().vo.pushId;
        mId = go.transform.parent.GetComponent<GhostShipItem>().vo.id;

        // A refresh is offered only at round 0, priced from commonProps.refCost; at any other
        // round a tip is shown.
        if (go.transform.parent.GetComponent<GhostShipItem>().vo.round == 0)
            Confirm.ShowConfirm(callRefBack, "【刷新幽灵船品质】", "需要花费" + mPlayerModel.commonProps.refCost);
        else
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.ghost_ship_tip_ref), false);
        }
    }

    private void callRefBack(int isOk)
    {
        if (isOk == 1)
        {
            mGhostShipModel.DoGetRefGhostShipAsk(mPushId, mId);
        }
    }

    private void onFightClick(GameObject go)
    {
        if (time > 0)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.fight_tip), false);
            return;
        }
		int pushId = go.transform.parent.GetComponent<GhostShipItem>().vo.pushId;
		string id = go.transform.parent.GetComponent<GhostShipItem>().vo.id;
		mGhostShipModel.DoGetFightGhostShipAsk(pushId ,id);
    }

    private void onRefreshShip(GhostShipPushVO vo)
    {
        // The indexer throws if the refreshed ship has no row.
        GhostShipItem mItem = mShipDic[vo.pushnick + "_" + vo.id];
        mItem.vo = vo;
        ShowTip.CallShowTip(null, "刷新幽灵船成功，获得威望值x1", false);
    }
	
	public override void OnShow (object data)
	{
         mGhostShipModel.DoGetAllGhostShipAsk();

		 Common.facade.SendNotification(NotifyConst.gevent, EGuideEvent.GhostShipList);
	}
    private void isShowGShipGameOver()
    {
        if (mGhostShipModel.isShipGameover)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.ghost_ship_tip), false);
            mGhostShipModel.isShipGameover = false;
        }
    }
    public override void OnHide()
    {
        // Setting time to 0 lets Update stop the countdown, and clearing the rows and the map
        // makes the next list reply start empty.
        time = 0;
        m_txt_cd.text = string.Empty;
        mShipDic.Clear();
        MyTools.DestroyChildren(grid.gameObject);
    }


}

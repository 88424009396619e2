/*
 * Shows the player's GayModel entries as GayItem rows in a draggable grid. OnShow requests the
 * list, and the mv_gay_list_update reply rebuilds every row, while mv_remove_gay_succ drops a
 * single row by id. mGayItemDic maps entry ids to rows so a removal can find its row. mvo holds
 * the entry picked by the last remove or fight click.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;

public class GayListWinMediator :GWindow, INoticeResponder {

	public GameObject m_btn_apply;
	public GameObject m_btn_add;
	public GameObject m_btn_back; 
	public GameObject grid;

    public GameObject m_tip_friend;
		
	public UILabel m_txt_num;
	
	private GayModel mGayModel;
	private PlayerModel mPlayerModel;
    private PushMsgModel mPushMsgModel;

	private Dictionary<int,GayItem> mGayItemDic;

    private GayVO mvo;

	
	public UIDraggablePanel m_drag_panel;

	/// <summary>
	/// NotifyHandler switches on exactly these three types.
	/// </summary>
	private IList<string> _noticeList = new string[]{NotifyConst.mv_gay_list_update,
													 NotifyConst.mv_remove_gay_succ,
                                                     NotifyConst.mv_push_msg_succ};

	// Use this for initialization
	private void Awake () {
		mGayModel = Common.facade.RetrieveModel(ConstKey.GayModel) as GayModel;
		mPlayerModel = Common.facade.RetrieveModel(ConstKey.PlayerModel) as PlayerModel;
        mPushMsgModel = Common.facade.RetrieveModel(ConstKey.PushMsgModel) as PushMsgModel;

		mGayItemDic = new Dictionary<int, GayItem>();

		UIEventListener.Get (m_btn_apply).onClick += onGayApplyInfoClick;
		UIEventListener.Get (m_btn_add).onClick += onGayAddWinClick;
		UIEventListener.Get (m_btn_back).onClick += onBack;
	}
	
	private void onBack (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Gay/GayMenuWin");
	}

	private void onGayAddWinClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Gay/GayAddListWin");
	}

    public void onGayApplyInfoClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Gay/GayApplyInfoWin");
    }
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) 
		{
			case NotifyConst.mv_gay_list_update:
				onUpdateGayList();
				break;
			case NotifyConst.mv_remove_gay_succ:
				// The body is cast to int, so the remove notification must carry the removed
				// entry's id.
				onRemoveBack((int)note.Body);
				break;
            case NotifyConst.mv_push_msg_succ:
                SetPrompt();
                break;
		}	
	}
	
	private void onRemoveBack(int id)
	{
		// The counter reads the current entry count over the hero's gayNum; for example, 4 entries
		// with a cap of 20 shows 4/20.
		m_txt_num.text = mGayModel.gayDic.Count+"/"+ mPlayerModel.heroVO.gayNum;

        mGayItemDic[int.Parse(id.ToString())].vo = null;
		
		GayItem mGayItem = mGayItemDic[int.Parse(id.ToString())];
		mGayItemDic.Remove(int.Parse(id.ToString()));
		MyTools.Destroy(mGayItem.gameObject);
		
		// The panel position and grid layout are reset after the row is destroyed so the remaining
		// rows close the gap.
		m_drag_panel.ResetPos();
		
		grid.GetComponent<UIGrid>().repositionNow = true;
		
		ShowTip.CallShowTip(null, Lang.Get(Lang.remove_friend_tip),false);
	}
	
	private void onUpdateGayList()
	{
		m_txt_num.text = mGayModel.gayDic.Count+"/"+ mPlayerModel.heroVO.gayNum;

       Dictionary<int,GayVO> mGayDic = mGayModel.gayDic;
		
		// Old rows and the id map are cleared first; without this, Add below would throw on an id
		// seen in the previous build.
		MyTools.DestroyChildren(grid);
		
		m_drag_panel.ResetPos();
		
		mGayItemDic.Clear();

        foreach(var item in mGayDic.Values)
        {
            GameObject mItemObj = Common.res.AddChildLocal(grid, "UI/Gay/GayItem" );
            GayItem mGayItem = mItemObj.GetComponent<GayItem>();
			// UIDragPanelContents lets drags that start on the row scroll the panel.
			mItemObj.AddComponent<UIDragPanelContents>();
			mGayItem.vo = item;
			
			// The handlers find their entry through the clicked object's parent GayItem, so these
			// buttons must be direct children of the row.
			UIEventListener.Get(mGayItem.m_card_head).onClick+= onHeadClick;
			UIEventListener.Get(mGayItem.m_btn_fight).onClick+= onGayFightClick;
			UIEventListener.Get(mGayItem.m_btn_remove).onClick+= onGayRemoveClick;
			
			mGayItemDic.Add(item.id, mGayItem);

        }
		
		grid.GetComponent<UIGrid>().repositionNow = true;
	}
	
	private void onHeadClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Gay/GayInfoWin", go.transform.parent.GetComponent<GayItem>().vo);
	}
	
	private void onGayRemoveClick(GameObject go)
	{
        mvo = go.transform.parent.GetComponent<GayItem>().vo;
        // The entry is kept in mvo because the alert passes only a result code to callBackRemove.
        Alert.ShowAlert(this.callBackRemove, "真的要解除好友关系么？", false);
	}

    private void callBackRemove(int isOk)
    {
        // Only a result of 1 sends the remove request; any other value does nothing.
        if (isOk == 1)
        {
            mGayModel.DoRemoveGayAsk(mvo.id);
        } 
    }

	private void onGayFightClick(GameObject go)
	{
        mvo = go.transform.parent.GetComponent<GayItem>().vo;
        mGayModel.DoFightGayAsk(1, mvo.id.ToString());
	}
	
	public override void OnShow (object data)
	{
		mGayModel.DoGetGayListAsk();
        SetPrompt();
    }
    private void SetPrompt()
    {
        // The tip starts hidden and is shown only when a FriendNum count exists and is above zero.
        m_tip_friend.SetActive(false);

        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgType.FriendNum))
        {
            int num = mPushMsgModel.pushMsgDic[(int)PushMsgType.FriendNum];
            if (num > 0)
            {
                m_tip_friend.SetActive(true);
            }
        }
    }
	public override void OnHide ()
	{
		mGayItemDic.Clear();
		MyTools.DestroyChildren(grid);
	}
}

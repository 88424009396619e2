/*
 * Lists friends with the points each has given, and lets the player collect those points per
 * friend. OnShow requests the list, and the list notification rebuilds the grid, with one
 * OpFriendItem per entry. A collect click remembers its row and sends a request by friend id. When
 * the points notification arrives, it shows a tip and updates only that remembered row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System;

public class OpFriendsWinMediator : GWindow,INoticeResponder{
	private TreasureModel mTreasureModel;
	private PlayerModel mPlayerModel;
	private PushMsgModel mPushMsgModel;
	
	public GameObject m_btn_back;
	public GameObject grid;
	public UILabel m_txt_num;
	public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// The row whose collect button was pressed last. It is cleared once the response updates it,
    /// so each response updates at most one row.
    /// </summary>
    private OpFriendItem selectItem;
	
	private IList<string> _noticeList = new string[]{
		"mv_get_op_friend_list_win_succ",
		"mv_get_op_friend_points_succ"
	};
	
	private void Awake(){
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		UIEventListener.Get(m_btn_back).onClick += onBack;
	}
    private void onBack(GameObject go){
        Common.ui.WinBackToPre(gameObject);
    }
	
	public IList<string> NotificationList ()
	{
		return	_noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch(note.Type){
		case "mv_get_op_friend_list_win_succ":
			onGetOpFriendListBack(note.Body as List<OpFriendPointsVO>);
			break;
		case "mv_get_op_friend_points_succ":
			onGetOpFriendPointsBack((int)note.Body);
			break;
		}
	}
	
	private void onGetOpFriendPointsBack(int p){
		ShowTip.CallShowTip(null,"您已领取"+p+"点积分！",false);
        if(selectItem != null){
            selectItem.updateVo();
            selectItem = null;
        }
	}
	private void onGetOpFriendListBack(List<OpFriendPointsVO> list){
		// Shows the model's friendNum against the hero's gayNum as "a/b".
		m_txt_num.text = mTreasureModel.friendNum+"/"+mPlayerModel.heroVO.gayNum;
		// Old rows are destroyed and the panel is scrolled back before rebuilding, so repeated
		// list responses do not stack rows.
		MyTools.DestroyChildren(grid);
		m_drag_panel.ResetPos();
        foreach(OpFriendPointsVO vo in list)
        {
            GameObject go = Common.res.AddChildLocal(grid,"UI/Treasure/OpFriendItem");
			OpFriendItem item = go.GetComponent<OpFriendItem>();
			// UIDragPanelContents lets the row's area drag the scroll panel.
			go.AddComponent<UIDragPanelContents>();
			item.vo = vo;
            UIEventListener.Get(item.m_btn_get_point).onClick += onGetPointClick;
        }
        // repositionNow makes the UIGrid lay out the new children.
        grid.GetComponent<UIGrid>().repositionNow=true;
	}
	private void onGetPointClick(GameObject go){
        // The button's parent transform is taken as the row root holding OpFriendItem, so the
        // button must stay a direct child of that root.
        selectItem = go.transform.parent.GetComponent<OpFriendItem>();
        mTreasureModel.DoGetOpFriendPointsAsk(selectItem.vo.id);
	}
	
	public override void OnShow(object data)
	{
		mTreasureModel.DoGetOpFriendListAsk();
	}
		
	public override void OnHide()
	{
        // Rows are destroyed on hide, and the next OnShow fetches a new list.
        MyTools.DestroyChildren(grid);
	}
}

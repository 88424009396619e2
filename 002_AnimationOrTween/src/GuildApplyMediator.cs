/*
 * Chairman's view of pending join applications. Showing it asks the chairman model for the list.
 * The list-success notice carries a two-int body, shown as current over maximum members, and the
 * rows come from the chairman model's applyList. A pass or refuse click hides that row's buttons
 * and sends the decision by the application's Id. An agree-success notice refreshes the member
 * count from the guild model.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class GuildApplyMediator : GWindow, INoticeResponder
{
    
    private IList<string> _noticeList = new string[]
		{
			normNotifications.mv_get_guild_applylist_succ,
            normNotifications.mv_get_apply_argee_succ
		};
    public UILabel m_txt_num;
    private ChairmanModel mChairmanModel;
    private GuildModel mGuildModel;
    public UIDraggableLooper m_looper;
	
    private void Awake()
    {
      mChairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;
      mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
      Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {

        switch (note.Type)
        {
			case normNotifications.mv_get_guild_applylist_succ:
				// The body must be a List<int> with the count at index 0 and the limit at index 1;
				// any other body type becomes null here.
				onGetGuildApplyListBack(note.Body as List<int>);
				break;
			case normNotifications.mv_get_apply_argee_succ:
				onSetNum();
				break;
        }
    }

    private void onSetNum()
    {
        m_txt_num.text      = mGuildModel.myGuild.num + "/" + mGuildModel.myGuild.maxnum;
    }

	//列表回调
    private void onGetGuildApplyListBack(List<int> list) {
        m_txt_num.text      = list[0] + "/" + list[1];
		m_looper.Clear ();
		m_looper.isJumpBack = false;
		m_looper.elementPrefabName = "UI/Guild/GuildApplyItem";
		for (int i = 0; i < mChairmanModel.applyList.Count; i++) {
            // Every freshly built row starts with its buttons visible.
            mChairmanModel.applyList[i].isShowAddBtn = true;
            m_looper.AddElementVO(mChairmanModel.applyList[i]);
		}
		// Rows exist only after StartLoop, so the button handlers are bound in a second pass
		// afterwards.
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			// Uses = rather than +=, so rebuilding the list leaves one handler per button.
			UIEventListener.Get (m_looper.elementsList[i].transform.Find("btn_pass").gameObject).onClick = this.onPassClick;
            UIEventListener.Get(m_looper.elementsList[i].transform.Find("btn_remove").gameObject).onClick = this.onRefuseClick;
		}
    }

    //拒绝申请
    private void onRefuseClick(GameObject go)
    {
        // Takes the row component from the button's parent, so the button must be a direct child
        // of the row.
        GuildApplyItem item = go.transform.parent.GetComponent<GuildApplyItem>();
        ApplyVO vo = item.vo as ApplyVO;
        vo.isShowAddBtn = false;
        // Assigning vo back reruns the setter, which hides both buttons for this row.
        item.vo = vo;
        mChairmanModel.DoGetApplyRefuseBack(vo.Id);
    }

    //同意申请
    private void onPassClick(GameObject go)
    {
        GuildApplyItem item = go.transform.parent.GetComponent<GuildApplyItem>();
        ApplyVO vo = item.vo as ApplyVO;
        vo.isShowAddBtn = false;
        item.vo = vo;
        mChairmanModel.DoGetApplyAgreeAsk(vo.Id);
    }

    public override void OnShow(object data)
    {
        mChairmanModel.DoGetGuildApplyListAsk();
    }

    public override void OnHide()
    {
        m_looper.Clear();
        Common.facade.RemoveResponder(this);
    }


}

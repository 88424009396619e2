/*
 * A popup opened from a chat link: it offers to view a battle record, or to send a friend request
 * or challenge to a named player. OnShow picks the mode from the entry's type. "z" shows only the
 * record button. A name hides the add and fight buttons and asks GayModel about the player. When
 * the reply notification arrives, onIsMyGayBack shows both buttons and enables one of them.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class LookPop : GWindow , INoticeResponder
{
	private IList<string> _noticeList = new string[]{
		"mv_show_battle_record_succ",
		"mv_is_may_gay_succ",
		"mv_apply_gay_succ"
	};
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
		case "mv_show_battle_record_succ":
			// The popup closes once the battle record request succeeds.
			Common.ui.ClosePopUpWin(winName);
			break;
		case "mv_is_may_gay_succ":
			onIsMyGayBack(note.Body as List<int>);
			break;
		}
	}

	public GameObject m_btn_fight;
	public GameObject m_btn_add;
	public GameObject m_btn_record;

	private ECollider vo;

	private BattleRecordModel mBattleRecordModel;
	private GayModel mGayModel;


	void Awake()
	{
		mGayModel = Common.facade.RetrieveModel("GayModel") as GayModel;
		mBattleRecordModel = Common.facade.RetrieveModel("BattleRecordModel") as BattleRecordModel;
		vo = new ECollider();
		// The three buttons replace any existing click handler, while the popup root adds to its
		// own.
		UIEventListener.Get(m_btn_add).onClick = onAddFriend;
		UIEventListener.Get(m_btn_fight).onClick = onAddFight;
		UIEventListener.Get(m_btn_record).onClick = onViewRecord;
		UIEventListener.Get(gameObject).onClick += onBack;
	}

	private void onViewRecord(GameObject go)
	{
		Debug.Log("2222222222222222222222222222222222222222222222222222222222222222");
		mBattleRecordModel.DoGetShowBattleRecordAsk(vo.id);
	}

	private void onAddFight(GameObject go)
	{
		Debug.Log("333333333333333333333333333333333333333333333333333333333333");
		mGayModel.DoFightGayAsk((int)FriendModel.FriendType.GAY , vo.nick);
		Common.ui.ClosePopUpWin(winName);
	}

	private void onAddFriend(GameObject go)
	{
		Debug.Log("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
		mGayModel.DoApplyGayAsk((int)FriendModel.FriendType.GAY , vo.nick);
		Common.ui.ClosePopUpWin(winName);
	}
	private void onBack(GameObject go)
	{
		Debug.Log("1111111111111111111111111111111111111111111111111111111111111");
		Common.ui.ClosePopUpWin(winName);
	}

	private void onIsMyGayBack(List<int> obj)
	{
		m_btn_add.SetActive(true);
		m_btn_fight.SetActive(true);
		// obj[0] == 1 enables fight and disables add. Any other value does the opposite, so
		// exactly one of the two can be pressed.
		if(obj[0] == 1)
		{
			m_btn_fight.GetComponent<UIImageButton>().isEnabled = true;
			m_btn_add.GetComponent<UIImageButton>().isEnabled = false;
		}
		else
		{
			m_btn_fight.GetComponent<UIImageButton>().isEnabled = false;
			m_btn_add.GetComponent<UIImageButton>().isEnabled = true;
		}
	}
	public override void OnShow(object data)
	{
		// data must be the entry passed by ChatMediator's onItemClick. The buttons stay hidden
		// until the reply comes back.
		vo = data as ECollider;
		if(vo.type.Equals("z"))
		{
			m_btn_add.SetActive(false);
			m_btn_fight.SetActive(false);
			m_btn_record.SetActive(true);
		}
		else
		{
			m_btn_add.SetActive(false);
			m_btn_fight.SetActive(false);
			m_btn_record.SetActive(false);
			mGayModel.DoIsMyGayAsk((int)FriendModel.FriendType.GAY , vo.nick);
		}
	}

}

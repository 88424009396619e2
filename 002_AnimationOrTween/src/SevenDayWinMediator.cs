/*
 * Runs a seven-slot reward carousel in a popup. OnShow asks the model for the day list, and the
 * list notification spawns seven items. It then rotates the carousel so the item for the current
 * day reaches slot 0, the front slot. The arrays pos, picDepths, picScales and picAlphas describe
 * slots, not days, and m_reward_list is kept in slot order, so index 0 holds the front item. Each
 * rotation tweens items to a neighbouring slot, reorders the list and calls SetBtn. A claim
 * success closes the window, and OnHide destroys the items.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class SevenDayWinMediator : GWindow ,INoticeResponder
{
	/// <summary>
	/// NotifyHandler switches on exactly these two names.
	/// </summary>
	private IList<string> _noticeList = new string[]{"mv_get_seven_day_reward_succ", "mv_get_seven_day_list_succ"};
	public GameObject m_btn_cancel;
	public GameObject sevendays;
	/// <summary>
	/// The index is the slot number, and the list is reordered on every rotation, so an index does
	/// not stay tied to one day.
	/// </summary>
	private List<GameObject> m_reward_list; //每个item的 显示位置
	public float[] pos;
	public int[] picDepths;
	public float[] picScales;
	public float[] picAlphas;
	public GameObject m_btn_get;
	private ActivityModel mActivityModel;
	public GameObject m_s_left;
	public GameObject m_s_right;
	
	void Awake()
	{
		// Slot 0 is the centre; slots 1–3 sit left of it and 4–6 mirror them on the right. Depth,
		// scale and alpha fall toward slots 3 and 4, which makes them the rearmost pair. These
		// values overwrite any set in the inspector.
		pos = new float[]{0, -250f, -300f, -150f, 150f, 300f, 250f};
		picDepths =new int[]{5, 4, 3, 2, 2, 3, 4};
		picScales=new float[]{1, 0.5f, 0.4f, 0.4f, 0.4f, 0.4f, 0.5f};
		picAlphas=new float[]{1, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f};
		mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
		m_reward_list=new List<GameObject>();
		UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
		UIEventListener.Get(m_btn_get).onClick += onBtnGetClick;
		UIEventListener.Get(m_s_left).onClick += onLeftClick;
		UIEventListener.Get(m_s_right).onClick += onRightClick;
	}
	
	private void onRightClick(GameObject go)
	{
		// One step forward moves every item one slot down, so the item in slot 1 becomes the front
		// item.
		tweenNext(1);
	}

	private void onLeftClick(GameObject go)
	{
		tweenPrev(1);
	}
	
	private void onBtnGetClick(GameObject go)
	{
		mActivityModel.DoGetSevenDayRewardAsk();
	}
	
	private void onCancelClick(GameObject go)
	{
		Common.ui.ClosePopUpWin(winName);
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
		case "mv_get_seven_day_reward_succ":
			onSevenDaySucc();
			break;
		case "mv_get_seven_day_list_succ":
			onDayListSucc();
			break;
		}
	}
	private void onDayListSucc()
	{
		// The items must exist before setday runs, because setday reads m_reward_list[1] to [6].
		setSevenDayReward();
		setday(mActivityModel.sevenCurday);
	}
	private void onSevenDaySucc()
	{
		Common.ui.ClosePopUpWin(winName);
	}
	
	public override void OnShow(object data)
	{
		mActivityModel.DoGetSevenDayListAsk();
	}

	//判断按钮可用
	private void SetBtn()
	{
		// The button appears only when the front item's day equals the model's current day, and it
		// is greyed out while sevenStatus is 1.
		int _day = m_reward_list[0].GetComponent<SevenDayItem>().day;
		if( _day == mActivityModel.sevenCurday)
		{
			m_btn_get.SetActive(true);
		}else
		{
			m_btn_get.SetActive(false);
		}
		if( mActivityModel.sevenStatus == 1)
		{
			m_btn_get.GetComponent<UIImageButton>().isEnabled = false;
		}else
		{
			m_btn_get.GetComponent<UIImageButton>().isEnabled = true;
		}
	}

	//判断当前天数在大列表的位置
	private void setday(int _curday)
	{
		bool isHave = false;
		int index = 0;
		// Slots 1–3 are reached fastest by forward steps: a match in slot i needs i steps, e.g.
		// slot 2 → 1 → 0.
		for(int i =1; i < 4; i ++)
		{
			if(( _curday) == m_reward_list[i].GetComponent<SevenDayItem>().day)
			{
				isHave = true;
				index = i;
				break;
			}
		}
		if(isHave)
		{
			tweenNext(index);
		}else
		{
			// Slots 4–6 are reached fastest backward: slot j needs 7 - j steps, e.g. slot 5 → 6 →
			// 0 is 2 steps. If the day is already in slot 0 or is not found, index stays 0, so
			// tweenPrev(0) only refreshes the button.
			for(int j = 4; j < 7; j ++)
			{
				if((_curday) == m_reward_list[j].GetComponent<SevenDayItem>().day)
				{
					index = 7 - j;
					break;
				}
			}
			tweenPrev(index);
		}
			
	}
	
	public override void OnHide()
	{
		MyTools.DestroyChildren(sevendays);
		// setSevenDayReward appends, so without this Clear the destroyed items would stay ahead of
		// the new ones at indices 0–6.
		m_reward_list.Clear();
		Common.res.UnloadUnusedAssets();
	}
	
	private void setSevenDayReward()
	{
		for(int i = 0; i < 7; i++)
		{
			GameObject go = Common.res.AddChildLocal(sevendays, "UI/Activity/SevenDayItem", true);
			SevenDayItem item =go.GetComponent<SevenDayItem> ();
			// Day i+1 starts in slot i, so day 1 starts in front until setday rotates.
			item.day = i+1;
			UITexture tx = go.GetComponentInChildren<UITexture>();
			// The prefab's own depth gets the slot offset added once here; the rotation tweens
			// change only position, scale and alpha.
			tx.depth += picDepths[i];
			go.transform.localPosition = new Vector3(pos[i], 0, 0);
			go.transform.localScale= new Vector3(picScales[i], picScales[i], 1);
			tx.alpha = picAlphas[i];
			go.GetComponentInChildren<UITexture>().FastDrawTexture(Common.res.GetLocalSevenDay(i+1));
			m_reward_list.Add(go);
		}
	}

	private void tweenNext(int count)
	{
		for(int j = 0; j < count; j ++)
		{ 
			GameObject go_first = m_reward_list[0];
			for(int i = 0; i < m_reward_list.Count; i++)
			{
				GameObject go_current = m_reward_list[i];
				// The target slot is one lower, and slot 0 wraps to slot 6.
				int _index = i - 1;
				if(_index == -1)
					_index = 6;
				TweenPosition.Begin(go_current, 0.2f, new Vector3(pos[_index], 0, 0));
				TweenScale.Begin(go_current, 0.2f, new Vector3(picScales[_index], picScales[_index], 1));
				TweenAlpha.Begin(go_current, 0.2f, picAlphas[_index]);
				// Each swap carries the old front item one place right. [A,B,…,G] thus ends as
				// [B,C,…,G,A], which keeps the indices matching the tween targets.
				if(i != 0)
				{
					m_reward_list[i] = m_reward_list[_index];
					m_reward_list[_index]= go_current;
				}
			}
			//第一个放到末尾
			m_reward_list[6]= go_first;
		}
		// With count > 1, every pass calls Begin again on the same objects, and the last pass's
		// targets are where the items end.
		SetBtn();
	}
	private void tweenPrev(int count)
	{
		for(int j = 0; j < count; j ++)
		{
			GameObject go_last = m_reward_list[6];
			for(int i = m_reward_list.Count -1; i >= 0; i--)
			{
				GameObject go_current = m_reward_list[i];
				int _index = i + 1;
				// The target slot is one higher, and slot 6 wraps to slot 0.
				if(_index == 7)
					_index = 0;
				TweenPosition.Begin(go_current, 0.2f, new Vector3(pos[_index], 0, 0));
				TweenScale.Begin(go_current, 0.2f, new Vector3(picScales[_index], picScales[_index], 1));
				TweenAlpha.Begin(go_current, 0.2f, picAlphas[_index]);
				// This mirrors tweenNext: the last item is carried left one place per swap, so
				// [A,…,F,G] ends as [G,A,…,F].
				if(i != 6)
				{
					m_reward_list[i] = m_reward_list[_index];
					m_reward_list[_index]= go_current;
				}
			}
			//最后一个放到前面
			m_reward_list[0]= go_last;
		}
		SetBtn();
	}
	
}

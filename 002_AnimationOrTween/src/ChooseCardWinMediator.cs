/*
 * Runs the card draw during role creation. OnShow builds one LotteryCard per id in the login
 * model, keeps the one that matches targetId, and lays the cards out a frame later. The choose
 * button animates every card, and one second later a card click reveals the draw. The clicked slot
 * always receives the target card, which BigCardAlert then shows. Closing that alert requests role
 * creation, and the success notice sends the request to enter the game.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using PureMVC;
using UnityEngine;

public class ChooseCardWinMediator : GWindow, INoticeResponder
{
	readonly IList<string> _noticeList = new[]{"mv_get_create_role_succ"};
	LoginModel mLoginModel;
	StaticDataModel mStaticDataModel;
	public GameObject grid;
	public GameObject m_btn_back;
	public GameObject m_btn_choose;
	public LotteryCard targetCard;
	public List<LotteryCard> lotteryCardlist;
	/// <summary>
	/// isPlaying is set when the animation starts and isPlayEnd one second later. Between the two,
	/// card clicks do nothing. OnHide resets both.
	/// </summary>
	bool isPlayEnd;
	bool isPlaying;

	void Awake ()
	{
		mLoginModel = Common.facade.RetrieveModel ("LoginModel") as LoginModel;
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		lotteryCardlist = new List<LotteryCard> ();
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_choose).onClick += onChooseClick;
	}

	void onChooseClick (GameObject go)
	{
		// clipRange.z and w are the clip width and height, so this is half of each less a margin;
		// an 800 by 600 clip gives the target (280, -210).
		float tx = grid.transform.parent.GetComponent<UIPanel> ().clipRange.z / 2 - 120;
		float ty = -(grid.transform.parent.GetComponent<UIPanel> ().clipRange.w / 2 - 90);
		Vector3 target = new Vector3 (tx, ty, 0);
		for (int i = 0; i < lotteryCardlist.Count; i++) {
			lotteryCardlist [i].PlayAnimation (target);
		}
		StartCoroutine (SetPlayEnd ());
		isPlaying = true;
		m_btn_back.SetActive (false);
		m_btn_choose.SetActive (false);
	}
	
	IEnumerator SetPlayEnd ()
	{
		yield return new  WaitForSeconds (1);
		isPlayEnd = true;
	}

	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Login/ChooseForceWin");
	}

	public override void OnShow (object data)
	{
		lotteryCardlist.Clear ();
		MyTools.DestroyChildren (grid);
		m_btn_back.SetActive (true);
		m_btn_choose.SetActive (true);
		for (int i = 0; i < mLoginModel.idList.Count; i++) {
			GameObject go = Common.res.AddChildLocal (grid,"UI/Card/LotteryCard");
			LotteryCard lotteryCard = go.GetComponent<LotteryCard>() as LotteryCard;
			lotteryCard.vo = mStaticDataModel.InitCardVoById (mLoginModel.idList [i]);
			if(mLoginModel.idList[i] == mLoginModel.targetId){
				targetCard = lotteryCard;
			}
			UIEventListener.Get (go).onClick += onItemClick;
			lotteryCardlist.Add (lotteryCard);
		}
		StartCoroutine (SetFirstPos ());
	}
	
	IEnumerator SetFirstPos ()
	{
		// yield return 0 resumes on the next frame, so the cards created in OnShow are positioned
		// one frame after they are added.
		yield return 0;
		SortPosition ();
	}

	void onItemClick (GameObject go)
	{
		if (isPlayEnd) {					
			LotteryCard temp;
			// index is the clicked slot, taken before the shuffle. After ten random swaps, the
			// target card is swapped into that slot, so any click reveals targetCard where the
			// player clicked. For example, if the player clicks slot 2 and the shuffle leaves the
			// target at 5, slots 2 and 5 are swapped.
			int index = lotteryCardlist.IndexOf (go.GetComponent<LotteryCard> ());
			for(int i = 0 ; i <10;i++){
				int n = 	UnityEngine.Random.Range(0,mLoginModel.idList.Count);
				int m = 	UnityEngine.Random.Range(0,mLoginModel.idList.Count);
				temp = lotteryCardlist[n];
				lotteryCardlist[n] = lotteryCardlist[m];
				lotteryCardlist[m] = temp;
			}
			int targetIndex = lotteryCardlist.IndexOf(targetCard);
			temp = lotteryCardlist[index];
			lotteryCardlist[index] = lotteryCardlist[targetIndex];
			lotteryCardlist[targetIndex] = temp;
			SortPosition ();
			// Every card is uncovered only after the positions have been reassigned.
			setShow();
			BigCardAlert.ShowBigCard (callBigCardBack, targetCard.vo, "false", new List<int>());
		} else if (!isPlaying && go.GetComponent<LotteryCard>().vo != null) {
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<LotteryCard>().vo ,false);
		}
	}

	/// <summary>
	/// Runs when the reveal alert is dismissed. Its success notice arrives in NotifyHandler, which
	/// then asks to enter the game.
	/// </summary>
	void callBigCardBack ()
	{
		mLoginModel.DoGetCreateRoleAsk ();
	}
	
	void setShow ()
	{
		for (int i = 0; i < lotteryCardlist.Count; i++) {
			lotteryCardlist[i].SetCover(false);
		}
	}
	
	void SortPosition ()
	{
		float tx0 = grid.GetComponent<UIGrid> ().cellWidth;
		float ty0 = grid.GetComponent<UIGrid> ().cellHeight;
		// Divides the count by maxPerLine. For example, 12 cards with maxPerLine 3 give a stride
		// of 4, which gives 3 rows of 4. The stride is never below 1.
		int maxPerLine = grid.GetComponent<UIGrid> ().maxPerLine;
		int column = maxPerLine > 0 ? lotteryCardlist.Count / maxPerLine : lotteryCardlist.Count;
		if (column < 1) column = 1;
		for (int i = 0; i < lotteryCardlist.Count; i++) {
			Vector3 target = new Vector3 (tx0 * (i % column), -ty0 * (i / column), 1);
			lotteryCardlist[i].transform.localPosition = target;
		}
	}

	public override void OnHide ()
	{
		isPlayEnd = false;
		isPlaying = false;
		targetCard = null;
		MyTools.DestroyChildren (grid);
	}
	
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type) {
		case "mv_get_create_role_succ":
			mLoginModel.DoEnterGameAsk();
			break;
		}
	}
}

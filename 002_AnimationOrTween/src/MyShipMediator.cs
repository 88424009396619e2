/*
 * Shows the player's ship screen: ten card slots, four rune slots and the hero's stats for the
 * current card group. Awake fetches the shared models and builds the slots once. OnShow asks the
 * card model for the group, and the "mv_card_group_update" notification then fills the cards, the
 * runes and the hero stats, in that order. mCurrentGroupId is the group shown here; it is written
 * back to the model's useGroupId when a group with cards loads or the crew window opens, and
 * OnHide reverts it from there.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Game.Config;
using Game.MVC;
using Game.Config.StaticData;
using Game.Models;
using Game.Mediators.Pve;

public class MyShipMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
		public UIGrid m_rune_list;

		public UIGrid m_card_list;

		public GameObject m_btn_card;

		public GameObject m_btn_rune;

		public GameObject m_btn_back;

		public UILabel m_txt_lv;

		public UILabel m_txt_exp;

		public UISlider m_slider_exp;

		public UILabel m_txt_hp;

		public UILabel m_txt_cost;
		
		/**
		 * 卡组
		 */ 
		public UILabel m_txt_cardgroup;

		public UILabel m_txt_at;

		public UILabel m_txt_energy;
		
		public UILabel m_txt_server;

		public UITexture m_t_face;

		public UILabel m_txt_nick;

		public UILabel m_txt_costcard_time;
	

		private CardModel mCardModel;

		private PlayerModel mPlayerModel;

		private StaticDataModel mStaticDataModel;

	
		/// <summary>
		/// Holds exactly ten slots made in Awake; every later loop indexes 0 to 9 directly, so the
		/// count must stay ten.
		/// </summary>
		private IList<SmallCard> mCardsList;

		private List<RuneSlot> mRuneSlotList;
		
		/// <summary>
		/// Group picked on this screen; it can run ahead of the model's useGroupId until a group
		/// with cards arrives.
		/// </summary>
		private int mCurrentGroupId;

		private IList<string> _noticeList = new string[] {
			"mv_card_group_update"
		};

		

		public MyShipMediator ()
		{
		}

		void Awake ()
		{
				// Without the facade no model can be fetched, so all setup is skipped and the
				// slots, listeners and models stay unset.
				if (Common.facade == null) {
					return;
				}
				
				this.mCardModel = Common.facade.RetrieveModel ("CardModel") as CardModel;
				this.mPlayerModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
				this.mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
				

				this.mCardsList = new List<SmallCard> ();
				createCardSlots (0);
				initSlotPanel ();
				this.mCurrentGroupId = this.mCardModel.useGroupId;

				UIEventListener.Get (m_btn_card).onClick += OnCrewConfigClick;
				UIEventListener.Get (m_btn_rune).onClick += onRuneConfigClick;
				UIEventListener.Get (m_btn_back).onClick += onBackClick;
				UIEventListener.Get (m_txt_cardgroup.gameObject).onClick += delegate { OnSelectGroupClick (); };
		}

	

		private void onRuneConfigClick (GameObject go)
		{
				// A missing key 16 means no gate; otherwise the rune window opens only once the
				// player's level reaches the stored level, and a tip naming that level is shown
				// instead.
				if (mStaticDataModel.lvfunctionDic.ContainsKey (16) && mStaticDataModel.lvfunctionDic[16] > mPlayerModel.playerVO.level) {
					ShowTip.CallShowTip(null,"该功能在" + mStaticDataModel.lvfunctionDic[16] + "级开放",false);
					return;
				}
				Common.ui.SwitchWin ("UI/Rune/RuneConfigWin");
		}

		public void OnCrewConfigClick (GameObject go)
		{
				// Hands the shown group to the model so the crew window works on it rather than on
				// the last group that loaded.
				mCardModel.useGroupId = this.mCurrentGroupId;
				Common.ui.SwitchWin ("UI/Card/CrewConfigWin");
		} 

		private void onBackClick (GameObject go)
		{
				// A window name stored in the model overrides this window's back target; clearing
				// it afterwards makes it apply to one return only.
				if(mCardModel.preWinName != string.Empty)
				{
					this.preWin = mCardModel.preWinName;
				}
				Common.ui.WinBackToPre(gameObject);
				mCardModel.preWinName = string.Empty;
				Common.facade.SendNotification("gevent",EGuideEvent.Back);
		}


		private void initSlotPanel ()
		{
				mRuneSlotList = new List<RuneSlot> ();
				for (int i=0; i<4; i++) {
					GameObject go = Common.res.AddChildLocal (m_rune_list.gameObject, "UI/Rune/RuneSlot");
					RuneSlot script = go.GetComponent<RuneSlot> ();
					mRuneSlotList.Add (script);
					UIEventListener.Get (go).onClick = onRuneClick;
				}
				m_rune_list.repositionNow = true;
		}

		private void onRuneClick (GameObject go)
		{
				if (go.GetComponent<RuneSlot> ().vo != null) {
					Common.ui.OpenPopUpWin ("UI/Rune/BigRuneWin", go.GetComponent<RuneSlot> ().vo);
				}
		}
		
		/**
		 * 选择卡组
		 */ 
		public void OnSelectGroupClick()
		{
			Dictionary<string, int>	dic = new Dictionary<string, int>();
			// Labels number groups from 1, so a cardGroupNum of 3 gives ids 1, 2 and 3; with zero
			// groups the list is empty.
			for(int i = 0; i < this.mPlayerModel.heroVO.cardGroupNum;i ++)
			{
				dic.Add(Lang.Get(Lang.card_group) + (i+1),i+1);
			}
			OptSelectVO vo = new OptSelectVO(OnCardGroupSelected,dic);
			vo.isPos = this.mCurrentGroupId;
			Common.ui.SwitchWin("UI/OptSelect/OptSelectWin",vo,false);
		}
		
		public void OnCardGroupSelected(int groupId)
		{
			// The label changes at once, but the slots refresh only when the group update
			// notification comes back.
			this.mCardModel.DoGetPlayerCardGroupAsk(groupId);
			this.mCurrentGroupId = groupId;
			m_txt_cardgroup.text = "卡组" + this.mCurrentGroupId;
		}

		public IList<string> NotificationList ()
		{
				return _noticeList;
		}

		public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
		{
				switch (note.Type) {
				case "mv_card_group_update":
					this.OnMyCardGroupUpdate ();
					this.updateRuneSlots ();
					this.initHero ();
						break;

				}
		}

		private void OnMyCardGroupUpdate ()
		{
			SmallCard emptyCard;
			int len = this.mCardModel.groupCardList.Count;
			
			// With len 3 and cardSlot 6, slots 0 to 2 hold cards, 3 to 5 are empty but open, and 6
			// to 9 are locked.
			int isOpenLine = mPlayerModel.heroVO.cardSlot;
			for(int i = 0; i < 10;i ++)
			{
				emptyCard = (SmallCard)mCardsList[i];
				if(i < len)
				{
					// This runs on every update, so the listener is removed before it is added to
					// keep a slot that stays filled at one listener.
					UIEventListener.Get(emptyCard.gameObject).onClick -= onSmallCardClick;
					UIEventListener.Get(emptyCard.gameObject).onClick += onSmallCardClick;
					
					emptyCard.vo = this.mCardModel.groupCardList[i];
				} 
				else if(i >= len && i < isOpenLine)
				{
					emptyCard.vo = null;
					emptyCard.SetLock(false);
				}
				else if(i >= isOpenLine)
				{
					emptyCard.vo = null;
					emptyCard.SetLock(true);
					// Only the first locked slot shows the level at which the next slot opens,
					// read from the hero row for the current level.
					if(i == isOpenLine)
					{
						emptyCard.m_txt_suo.text = "Lv" + mStaticDataModel.heroDic[mPlayerModel.playerVO.level].cardSlotNextlvl;
						emptyCard.IsShowSuoTxt = true;
					}
				}
				
				emptyCard.m_btn_check.gameObject.SetActive(false);
			}
			// An empty group is not written back, so OnHide restores the last group that had
			// cards.
			if(this.mCardModel.groupCardList.Count > 0)
			{
				this.mCardModel.useGroupId = this.mCurrentGroupId;
			}
		}

		
		private void updateRuneSlots ()
		{
			int openNum = this.mPlayerModel.heroVO.runeSlot;
			int runeLen = this.mCardModel.groupRuneList.Count;
			for (int i=0; i< 4; i++) {
				RuneSlot slot = mRuneSlotList [i];
				slot.vo = null;
				// With runeSlot 2 and one rune, slot 0 holds it, slot 1 is open, slot 2 is locked
				// with the unlock level, and slot 3 is locked.
				if (i < openNum) {
					slot.SetLock (false);
				} else {
					if (i == openNum) {
						slot.m_txt_suo.text = "Lv" + mStaticDataModel.heroDic[mPlayerModel.playerVO.level].runeSlotNextlvl;
						slot.IsShowSuoTxt = true;
					}
					slot.SetLock (true);
				}
				// Runes are placed by index after the lock is set, so a rune past the open count
				// still shows in a locked slot.
				if (i < runeLen) {
					RuneVO vo = mCardModel.groupRuneList [i];
					slot.vo = vo;
				}
			}
		}

		private void onSmallCardClick (GameObject go)
		{
				if (go.GetComponent<SmallCard> ().vo != null) {
					Common.ui.OpenPopUpWin ("UI/Card/BigCardWin", go.GetComponent<SmallCard> ().vo);
				}
		}

		private void createCardSlots (int startId)
		{
				GameObject go;
				for (int i=startId; i<10; i++) {
					go = Common.res.AddChildLocal (m_card_list.gameObject, "UI/Card/SmallCard");
					this.mCardsList.Add (go.GetComponent <SmallCard> ());
				}
				m_card_list.repositionNow = true;
		}


		public override void OnShow (object showData)
		{
				// Requests the card group without an id; the screen fills when the update
				// notification arrives.
				mCardModel.DoGetPlayerCardGroupAsk();
				Common.facade.SendNotification("gevent", EGuideEvent.CardGroupEnter);

		}
		
		
		private void initHero ()
		{
				Common.res.GetHead (mPlayerModel.playerVO.headId, delegate(UnityEngine.Object asset) {
					m_t_face.mainTexture = asset as Texture;
				});
			
				m_txt_nick.text = mPlayerModel.baseProps.nick;
			
				// A nextLevelExp of 0 marks the top level, so the label shows Max and the bar is
				// full.
				if (mStaticDataModel.heroDic [mPlayerModel.playerVO.level].nextLevelExp == 0) {
					m_txt_exp.text = "Max";
					m_slider_exp.value= 1;
				} else {
					// With levelExp 30 and nextLevelExp 120, the label reads 90 and the bar reads
					// 0.25.
					m_txt_exp.text = (mStaticDataModel.heroDic [mPlayerModel.playerVO.level].nextLevelExp - mPlayerModel.playerVO.levelExp).ToString ();
					m_slider_exp.value = (float)(mPlayerModel.playerVO.levelExp * 1.0 / mStaticDataModel.heroDic [mPlayerModel.playerVO.level].nextLevelExp);
				}
			
				m_txt_hp.text = mStaticDataModel.heroDic [mPlayerModel.playerVO.level].hp.ToString ();
				// Total cost adds the level's base cost, the bought cost and the time card's extra
				// cost.
				m_txt_cost.text = (mStaticDataModel.heroDic [mPlayerModel.playerVO.level].cost + mPlayerModel.playerVO.costBuyValue + this.mCardModel.costCardAddCost).ToString ();
		
				m_txt_cardgroup.text = "卡组" + this.mCurrentGroupId;
		
		    	int at = 0;
				int hp = 0;
		    	// Sums attack and hp over the group's cards; the energy label shows the hp total.
		    	for(int i = 0; i < mCardModel.groupCardList.Count;i ++)
		    	{
		    	 	at += this.mCardModel.groupCardList[i].at;
					hp += this.mCardModel.groupCardList[i].hp;
		    	}
				m_txt_costcard_time.text = formatTiem(mCardModel.costCardlasttime);
				m_txt_at.text = at.ToString();
				m_txt_lv.text = mPlayerModel.playerVO.level.ToString();
				m_txt_energy.text = hp.ToString();
		    	m_txt_server.text = mPlayerModel.baseProps.serverName;
		}

		public override void OnHide ()
		{
				Resources.UnloadUnusedAssets ();
				for (int i = 0; i < 10; i ++) {
						SmallCard card = mCardsList [i];
						card.vo = null;
						card.SetLock (true);
				}
				for (int i = 0; i < 4; i ++) {
						RuneSlot slot = mRuneSlotList [i];
						slot.vo = null;
						slot.SetLock (true);
				}
				// Drops any pick that never loaded a group with cards.
				mCurrentGroupId = mCardModel.useGroupId;
		}
		
		private string formatTiem(int time)
		{
			string m_txt_costcard_time = "可购买时效卡增加cost";
			// Zero or negative time keeps the default prompt text.
			if(time > 0)
			{
				m_txt_costcard_time = "时效卡：";
				if (time <= 60)
				{
					m_txt_costcard_time += time + "秒";
					return m_txt_costcard_time;
				}
				
				// Longer times show days, hours and minutes, skip any part that is zero and drop
				// the seconds: 3725 gives 1 hour 2 minutes, and 3600 gives 1 hour.
				int days = TimeSpan.FromSeconds(time).Days;
				int hours = TimeSpan.FromSeconds(time).Hours;
				int mins = TimeSpan.FromSeconds(time).Minutes;
				
				if(days > 0)
				{
					m_txt_costcard_time += days + "天";
				}
				
				if(hours > 0)
				{
					m_txt_costcard_time += hours + "小时";
				}
				
				if(mins > 0)
				{
					m_txt_costcard_time += mins + "分钟";
				}
			}
			return m_txt_costcard_time;
		}
}

/*
 * Drives the battle board's card visuals in three zones: the hand (BtlCardHead), the fight row
 * (BtlCard) and the dead pile (BtlDeadCard). It also runs four rune slots and the hero panel, and
 * it finds cards by their VO idx. Most actions load a prefab through an asynchronous Common.res
 * callback, tween it for EBattle.t_card_move, and then call OnArrive, which sends "next" to
 * m_director so the director moves on one step. InitAndClear must run first because it creates
 * every collection, and Dispose tears the visuals down. While isHolding is true, clicks on ready
 * hand cards put copies into the fight row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class FightArea : MonoBehaviour {

	public static readonly string RES_BtlCardHead= "UI/Battle/BtlCardHead";
	public static readonly string RES_BtlCard="UI/Battle/BtlCard";
	public static readonly string RES_BtlDeadCard= "UI/Battle/BtlDeadCard";

	public BattleDirector m_director;
	public BattleHeroPanel  m_heroPanel;
	public GameObject m_handList;
	public UIGrid m_fightList;
	public GameObject m_dead_area;
	public UIGrid m_runeList;
	public UILabel m_txt_dead;
	public UILabel m_txt_wait;
	private int mWaitNum;
	/// <summary>
	/// Setting this writes the value to m_txt_wait. Drawing a card into the hand lowers it, and
	/// CardRevive and CardBanish raise it.
	/// </summary>
	public int waitNum
	{
		get{
			return mWaitNum;	
		}
		set{
			mWaitNum=value;
			m_txt_wait.text=mWaitNum.ToString();
		}
	}
	
	/// <summary>
	/// Rune views keyed 1 to 4, filled by the load callbacks that InitAndClear starts.
	/// </summary>
	public Dictionary<int,BtlRune> runesDic;

	/// <summary>
	/// Set in InitAndClear and used for the buttons and for moving the field. The step signal goes
	/// to m_director instead, through OnArrive.
	/// </summary>
	private BattleDirector mDirector;
	private List<BtlCardHead> mHandCards;
	private List<BtlCard> mFightCards;
	private List<BtlDeadCard> mDeadCards;
	private BtlHeroVO mHeroVO;
	/// <summary>
	/// The dead-area buff effect for each buff id. The value is null while the effect is still
	/// loading.
	/// </summary>
	private Dictionary<int,SkillEffect> mDeadAreaBuffDic;
	/// <summary>
	/// How many times each buff id was added to the dead area. The effect is destroyed only when
	/// this count reaches zero.
	/// </summary>
	private Dictionary<int,int> mDeadAreaBuffCountDic;
	/// <summary>
	/// VOs of the hand cards chosen this turn, in click order. Each one has a matching BtlCard in
	/// the fight row until it is confirmed or unselected.
	/// </summary>
	public List<BtlCardVO> mSelectedCard;

	public bool mIsHolding;
	public bool isHolding
	{
		get{
			return mIsHolding;
		}
		set{
			mIsHolding = value;
			// In the guide, when the first hand card is still cooling down, each ready card found
			// from index 1 onward is swapped into slot 0, so the last ready card ends up first.
			// Example with A,B,C at cd [3,0,0]: i=1 gives [B,A,C] and i=2 gives [C,A,B]. Every
			// card is then snapped to its hand<i> slot.
			if (Common.guide.isInGuide && mHandCards.Count > 0 && mHandCards [0].vo.cd > 0) {//第一回合手牌有冷却完成的卡牌
				for (int i=1; i<mHandCards.Count; i++) {
					BtlCardHead temp=mHandCards[i];
					if(temp.vo.cd<=0){
						mHandCards[i]=mHandCards[0];
						mHandCards[0]=temp;
					}
				}
				for (int i=0; i<mHandCards.Count; i++) {
					BtlCardHead temp=mHandCards[i];
					temp.transform.localPosition = m_handList.transform.Find ("hand" + i).localPosition;
				}
			}
			// During the selection phase only cards with cd <= 0 are highlighted. Otherwise every
			// highlight is hidden.
			if (mIsHolding) {
				for(int i=0;i<mHandCards.Count;i++)
				{
					if(mHandCards[i].vo.cd<=0)
					{
						mHandCards[i].ShowSelectEffect();
					}
					else
					{
						mHandCards[i].HideSelectEffect();
					}
				}
					
			}
			else
			{
				for(int i=0;i<mHandCards.Count;i++)
				{
					mHandCards[i].HideSelectEffect();
				}
			}
				
		}
	}

	/// <summary>
	/// Resets all per-battle state. mHandCards is created before isHolding is set because the
	/// setter reads the hand.
	/// </summary>
	public void InitAndClear(BattleDirector director)
	{
		mWaitNum=0;
		mHandCards=new List<BtlCardHead>();
		mFightCards=new List<BtlCard>();
		mDeadCards=new List<BtlDeadCard>();
		runesDic=new Dictionary<int, BtlRune> ();
		mHeroVO = new BtlHeroVO ();
		mSelectedCard=new List<BtlCardVO>();
		mDeadAreaBuffDic=new Dictionary<int, SkillEffect> ();
		mDeadAreaBuffCountDic=new Dictionary<int, int> ();
		mDirector = director;
		isHolding = false;

		MyTools.DestroyChildren (m_runeList.gameObject);
		// Rune slots are keyed 1 to 4. The closure reads a per-iteration copy of the loop
		// variable, so each callback gets its own slot.
		for(int i=1;i<=4;i++)
		{
			int pos=i;
			Common.res.AddChild(m_runeList.gameObject,"UI/Battle/BtlRune",(GameObject go)=>{
				runesDic.Add(pos,go.GetComponent<BtlRune>());
				if(pos==4)
				{
					m_runeList.repositionNow=true;
				}
			});
		}
	}

	public void PlayerHeadUpdate(int id)
	{
		mHeroVO.headlId = id;
	}

	public void LvlUpdate(int lvl)
	{
		mHeroVO.lvl = lvl;
	}

	/// <summary>
	/// Sets both current and maximum hp, so the hero starts at full health.
	/// </summary>
	public void HpUpdate(int hp)
	{
		mHeroVO.hp = hp;
		mHeroVO.hpMax = hp;
	}

	/// <summary>
	/// Gives the panel the VO filled by PlayerHeadUpdate, LvlUpdate and HpUpdate.
	/// </summary>
	public void InitHeroPanel()
	{
		m_heroPanel.vo = mHeroVO;
	}

	public void MoveFightGround(int toNum,EventDelegate.Callback call)
	{
		TweenPosition tp=m_fightList.GetComponent<TweenPosition>();
		// The target x is (5 - toNum) * cellWidth. For example, toNum 5 gives 0 and toNum 3 gives
		// two cells to the right.
		tp.to = new Vector3((5-toNum)*m_fightList.cellWidth,0 ,0);
		tp.duration=EBattle.t_card_move;
		// Replaces onFinished, so callbacks from earlier calls do not stay attached.
		tp.onFinished.Clear();
		tp.onFinished.Add(new EventDelegate(call));
		tp.Play();
	}
	private void CardEnterHandsArea(BtlCardVO cardvo,Vector3 fromPos)
	{
		// Read before the asynchronous load, so the card tweens to the slot that matches the hand
		// size at call time. OnArrive follows the move.
		int handNum = mHandCards.Count;
		Common.res.AddChild(m_handList,RES_BtlCardHead,fromPos,(GameObject go)=>{
			GameObject head=go;
			head.GetComponent<BtlCardHead>().vo=cardvo;
			mHandCards.Add(head.GetComponent<BtlCardHead>());
			UIEventListener.Get(head).onClick +=onHandCardClick;
			
			TweenPosition tp=TweenPosition.Begin(head,EBattle.t_card_move,m_handList.transform.Find("hand"+handNum).localPosition);
			StartCoroutine(waitToNext(EBattle.t_card_move));
		});
	}
	public void CardEnterHandsArea(BtlCardVO cardvo)
	{
		// A card drawn from the waiting pile. It starts at (-100,0,0).
		waitNum--;
		CardEnterHandsArea (cardvo, new Vector3(-100,0,0));
	}
	private void onHandCardClick(GameObject go)
	{
		BtlCardHead head = go.GetComponent<BtlCardHead>();
		// A click toggles selection only during the selection phase and only on a ready card.
		// Unselecting destroys the fight copy, restacks the row and moves the field back to
		// position 0.
		if(isHolding&&head.vo.cd<=0)//在思考时间
		{
			if(head.IsSelected)
			{
				mSelectedCard.Remove(head.vo);
				head.IsSelected=false;
				cardFightAreaToHands(head);
				FightCardStepUp(false);//判断是否超过前四个，然后移动场地
				mDirector.FightAreaGoToPos(0);//战场归位
			}
			else
			{
				if(Common.guide.isInGuide)
				{
					Common.facade.SendNotification("gevent",EGuideEvent.BattleHandToFight);
				}
				// Selecting keeps the hand card and adds a fight copy. Past four fight cards the
				// field slides by the excess, so six cards give FightAreaGoToPos(2).
				mSelectedCard.Add(head.vo);
				head.IsSelected=true;
				CardEnterFightArea(head.vo,true);
				if(mFightCards.Count>4)
				{
					mDirector.FightAreaGoToPos(mFightCards.Count - 4);//战场前滑
				}
			}
			//开始战斗or结束回合
			if(mSelectedCard.Count>0)
			{
				mDirector.m_btn_round_over.gameObject.SetActive(false);
				mDirector.m_btn_start_fight.gameObject.SetActive(true);
			}
			else
			{
				mDirector.m_btn_round_over.isEnabled = true;
				mDirector.m_btn_round_over.gameObject.SetActive(true);
				mDirector.m_btn_start_fight.gameObject.SetActive(false);
			}
		}
		// Runs outside the selection phase or for a card still cooling down. It pauses playback
		// and shows the card enlarged.
		if(!isHolding||(head.vo.cd>0))
		{
			Common.facade.SendNotification("vv_battle_pause");
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",head.vo,false);
		}
	}

	private void cardFightAreaToHands(BtlCardHead handcard)
	{
		// Removes only the fight-row copy of a selected card. The hand card stays.
		BtlCard fightCard=getFightCardByIdx(handcard.vo.idx);
		mFightCards.Remove(fightCard);
		Destroy(fightCard.gameObject);
	}
	private BtlCard toRemoveCard;
	private void fightCardRemove()
	{
		if(toRemoveCard!=null)
		{
			mFightCards.Remove(toRemoveCard);
			Destroy(toRemoveCard.gameObject);
			toRemoveCard=null;
			isHolding = true;
		}
	}
	/// <summary>
	/// Commits the selection: it ends the selection phase, brings back the round-over button,
	/// destroys the hand objects of the chosen cards while their fight copies stay, and closes the
	/// gaps in the hand.
	/// </summary>
	public void ConfirmSelectedCardsToFight()
	{
		isHolding=false;
		mDirector.m_btn_round_over.isEnabled = true;
		mDirector.m_btn_round_over.gameObject.SetActive(true);
		mDirector.m_btn_start_fight.gameObject.SetActive(false);
		for(int i=0;i<mSelectedCard.Count;i++)
		{
			BtlCardVO vo=mSelectedCard[i];
			BtlCardHead head=getHandCardByIdx(vo.idx);
			mHandCards.Remove(head);
			Destroy(head.gameObject.gameObject);
		}
		mSelectedCard.Clear();
		HandsCardStepUp();
	}
	public void CardEnterFightArea(BtlCardVO cardvo,bool isPlayerCtrl)
	{
		// Read before the load, so the card tweens to x = cellWidth * fightNum, the end of the row
		// at call time. It starts from the hand card's world position, mapped into fight-list
		// space.
		int fightNum = mFightCards.Count;
		BtlCardHead handCard=getHandCardByIdx(cardvo.idx);

		Common.res.AddChild(m_fightList.gameObject,RES_BtlCard,(go)=>{
			GameObject card=go;
			card.GetComponent<BtlCard>().vo=cardvo;
			if(handCard==null)
			{
				Debug.Log("fucker mother");
				Common.ui.TxtWarning("CardEnterFightArea handcard == null");
			}

			// If the hand card is missing, the exception is logged and the card keeps its spawn
			// position.
			try
			{
				card.transform.localPosition=
					card.transform.parent.InverseTransformPoint(handCard.transform.position);
			}catch(Exception e)
			{
				Debug.LogError (e);
				Common.ui.TxtWarning("CardEnterFightArea handcard == null");
			}
			
			mFightCards.Add(card.GetComponent<BtlCard>());

			TweenPosition tp=TweenPosition.Begin(card,EBattle.t_card_move,new Vector3(m_fightList.cellWidth*fightNum,0,0));
			
			// A player-driven entry keeps the hand card as the selection marker and sends no step.
			// Otherwise the hand card is destroyed and OnArrive follows the move.
			if(!isPlayerCtrl)
			{
				StartCoroutine(waitToNext(EBattle.t_card_move));
				Destroy(handCard.gameObject);
				mHandCards.Remove(handCard);
			}
			
			card.transform.localRotation=new Quaternion(0,200,0,0);
			TweenRotation.Begin(card,EBattle.t_card_move,new Quaternion(0,0,0,0));

			if(mHandCards.Count>0)
			{
				HandsCardStepUp();
			}
		});
	}
	public void PlayEffect(int skillId,MyTools.CallBack callFunc ,GameObject parent)
	{

		SkillEffect.Create (skillId,callFunc,parent);
	}
	public void PlayEffectOnPos(int pos,int skillId)
	{
		// pos 1 targets the hero panel's effect layer, and any other value targets the dead area.
		if(pos==1)
		{
			PlayEffect(skillId, new MyTools.CallBack(OnArrive), m_heroPanel.m_effect_layer);
		}
		else
		{
			PlayEffect(skillId, new MyTools.CallBack(OnArrive), m_dead_area);
		}
	}
	public void CardDie(BtlCardVO cardvo)
	{
		BtlCard card=getFightCardByIdx(cardvo.idx);
		// A card not in the fight row still sends OnArrive, so the director does not stall. The
		// row is not restacked here.
		if(card==null)
		{
			OnArrive();
			return;
		}
		Common.res.AddChild(m_dead_area,RES_BtlDeadCard,(go)=>{
			GameObject deadcard=go;
			deadcard.GetComponent<BtlDeadCard>().vo=cardvo;
			deadcard.transform.localPosition = 
				deadcard.transform.parent.InverseTransformPoint(card.transform.position);
			
			TweenPosition tp=TweenPosition.Begin(deadcard,EBattle.t_card_move,Vector3.zero);
			StartCoroutine(waitToNext(EBattle.t_card_move));
			
			mDeadCards.Add(deadcard.GetComponent<BtlDeadCard>());
			MyTools.Destroy(card.gameObject);
			mFightCards.Remove(card);
			m_txt_dead.text = mDeadCards.Count.ToString();
		});
	}

	public void HandCardToDie(BtlCardVO cardvo)
	{
		BtlCardHead cardhead=getHandCardByIdx(cardvo.idx);
		if(cardhead==null)
		{
			OnArrive();
			return;
		}
		Common.res.AddChild(m_dead_area,RES_BtlDeadCard,(go)=>{
			GameObject deadcard=go;
			// Puts the new dead card above the widgets already in the dead area.
			NGUITools.AdjustDepth (deadcard,NGUITools.CalculateNextDepth(m_dead_area));
			deadcard.GetComponent<BtlDeadCard>().vo = cardvo;
			deadcard.transform.localPosition = deadcard.transform.parent.InverseTransformPoint(cardhead.transform.position);
			mHandCards.Remove(cardhead);
			MyTools.Destroy(cardhead.gameObject);
			TweenPosition tp = TweenPosition.Begin(deadcard,EBattle.t_card_move,Vector3.zero);
			// With cards left in the hand, the step takes two tweens (the flight, then the hand
			// restack) before OnArrive. With an empty hand it takes one.
			if(mHandCards.Count>0)
			{
				StartCoroutine(waitToCall(EBattle.t_card_move,HandsCardStepUpAndNextAct));
			}
			else
			{
				StartCoroutine(waitToNext(EBattle.t_card_move));
			}

			mDeadCards.Add(deadcard.GetComponent<BtlDeadCard>());
			m_txt_dead.text = mDeadCards.Count.ToString();
		});
	}

	/// <summary>
	/// Returns a dead card to the waiting pile with no animation and no OnArrive.
	/// </summary>
	public void CardRevive(BtlCardVO cardvo)
	{

		BtlDeadCard deadcard=getDeadCardByIdx(cardvo.idx);
		mDeadCards.Remove(deadcard);
		Destroy(deadcard.gameObject);
		m_txt_dead.text = mDeadCards.Count.ToString();
		waitNum++;
	}

	public void CardReviveToHands(BtlCardVO cardvo)
	{
		BtlDeadCard deadcard=getDeadCardByIdx(cardvo.idx);
		mDeadCards.Remove(deadcard);
		Destroy(deadcard.gameObject);
		// The private overload leaves waitNum unchanged. The card flies in from (700,0,0).
		CardEnterHandsArea (cardvo, new Vector3 (700, 0, 0));
		m_txt_dead.text = mDeadCards.Count.ToString();
	}

	public void CardReviveToFights(BtlCardVO cardvo)
	{
		BtlDeadCard deadcard=getDeadCardByIdx(cardvo.idx);
		Common.res.AddChild(m_fightList.gameObject,RES_BtlCard,(go)=>{
			GameObject card=go;
			card.GetComponent<BtlCard>().vo=cardvo;
			// The card starts at the dead card's position, so the dead card is destroyed only
			// afterward. It then tweens to the slot after the current last fight card.
			card.transform.localPosition=card.transform.parent.InverseTransformPoint(deadcard.transform.position);
			TweenPosition tp=TweenPosition.Begin(card,EBattle.t_card_move,new Vector3(m_fightList.cellWidth*mFightCards.Count,0,0));
			mFightCards.Add(card.GetComponent<BtlCard>());
			StartCoroutine(waitToNext(EBattle.t_card_move));
			mDeadCards.Remove(deadcard);
			Destroy(deadcard.gameObject);
			if(mHandCards.Count>0)
			{
				HandsCardStepUp();
			}
			FightCardStepUp(false);
			m_txt_dead.text = mDeadCards.Count.ToString();
		});
	}

	private IEnumerator waitToCall(float seconds,MyTools.CallBack callfun)
	{
		yield return new WaitForSeconds(seconds);
		if (callfun != null) {
			callfun();
		}
	}

	/// <summary>
	/// Sends the director step once a tween's duration has passed.
	/// </summary>
	private IEnumerator waitToNext(float seconds)
	{
		yield return new WaitForSeconds(seconds);
		OnArrive();
	}

	/// <summary>
	/// Removes a fight card with no animation or step and counts it back into waitNum.
	/// </summary>
	public void CardBanish(BtlCardVO cardvo)
	{
		BtlCard card=getFightCardByIdx(cardvo.idx);
		mFightCards.Remove(card);
		Destroy(card.gameObject);
		waitNum++;
	}

	/// <summary>
	/// Tweens each fight card to x = cellWidth * index, so three cards go to 0, w and 2w. With
	/// isCallNext, one OnArrive follows the tween, started at the last card. An empty row sends it
	/// at once.
	/// </summary>
	public void FightCardStepUp(bool isCallNext)
	{
		int num=0;
		foreach(BtlCard card in mFightCards)
		{
			GameObject btlCard=card.gameObject;
			TweenPosition tp=TweenPosition.Begin(btlCard,EBattle.t_card_move,new Vector3(m_fightList.cellWidth*num,0 , 0));
			num++;
			if(isCallNext&&num==mFightCards.Count)
			{
				StartCoroutine(waitToNext(EBattle.t_card_move));
			}
		}
		if(mFightCards.Count==0&&isCallNext)
		{
			OnArrive();
		}
	}
	/// <summary>
	/// Like HandsCardStepUp, but it always sends one OnArrive after t_card_move, even for an empty
	/// hand.
	/// </summary>
	public void HandsCardStepUpAndNextAct()
	{
		for(int i = 0;i<mHandCards.Count;i++)
		{
			BtlCardHead card=mHandCards[i];
			TweenPosition tp=TweenPosition.Begin(card.gameObject,EBattle.t_card_move,m_handList.transform.Find("hand"+i).localPosition);
		}

		StartCoroutine(waitToNext(EBattle.t_card_move));
	}
	public void HandsCardStepUp()
	{
		// m_handList needs a child named hand<i> for each hand index. Otherwise Find returns null
		// and reading its position throws.
		for(int i = 0;i<mHandCards.Count;i++)
		{
			BtlCardHead card=mHandCards[i];
			TweenPosition tp=TweenPosition.Begin(card.gameObject,EBattle.t_card_move,m_handList.transform.Find("hand"+i).localPosition);
		}
	}

	public void UpdateHandCardCD()
	{
		for(int i=0;i<mHandCards.Count;i++)
		{
			mHandCards[i].DecreaseCD();
		}
	}

	/// <summary>
	/// Only the first card found carries the OnArrive callback, so one director step is
	/// taken per effect. If none of the listed cards is found, OnArrive fires at once.
	/// </summary>
	public void PlayEffectOnCard(JsonData toIdxs, int skillId)
	{
		bool hasCall=false;
		for (int i=0; i<toIdxs.Count; i++) {
			BtlCard otherCard=getFightCardByIdx((int)toIdxs[i]);
			if(otherCard==null)
			{
				continue;
			}
			if(!hasCall)
			{
				hasCall=true;
				otherCard.PlayEffect(skillId, new MyTools.CallBack(OnArrive));
			}
			else
			{
				otherCard.PlayEffect(skillId, null);
			}
		}
		// An empty toIdxs sends no step.
		if(!hasCall&&toIdxs.Count>0)
		{
			OnArrive();
		}
	}

	/// <summary>
	/// Follows the same callback rule as PlayEffectOnCard, applied to hand cards.
	/// </summary>
	public void PlayEffectOnHandCard(JsonData toIdxs, int skillId)
	{
		bool hasCall=false;
		for (int i=0; i<toIdxs.Count; i++) {
			BtlCardHead otherCard=getHandCardByIdx((int)toIdxs[i]);
			if(otherCard==null)
			{
				continue;
			}
			if(!hasCall)
			{
				hasCall=true;
				otherCard.PlayEffect(skillId, new MyTools.CallBack(OnArrive));
			}
			else
			{
				otherCard.PlayEffect(skillId, null);
			}
		}
		if(!hasCall&&toIdxs.Count>0)
		{
			OnArrive();
		}
	}

	public void AddBuffOnCard(int idx,int buffId)
	{
		// A card not in the fight row is ignored, and no step is sent.
		BtlCard card = getFightCardByIdx (idx);
		if (card != null) {
			card.AddBuff(buffId);		
		}
	}

	public void RemoveBuffFromCard(int idx,int buffId)
	{
		BtlCard card=getFightCardByIdx (idx);
		if (card != null) {
			card.RemoveBuff(buffId);		
		}
	}

	public void AddBuffOnDeadArea(int buffId)
	{
		// The first add stores null under the key, so later adds made while loading start no
		// second load. Example: two adds and one remove leave the count at 1 and keep the effect,
		// and a second remove destroys it.
		if(!mDeadAreaBuffDic.ContainsKey(buffId))
		{
			mDeadAreaBuffDic[buffId]=null;
			Common.res.GetBuffFX(buffId,(UnityEngine.Object asset)=>{
				SkillEffect item=(asset as GameObject).GetComponent<SkillEffect>();
				item.transform.parent=m_dead_area.transform;
				item.transform.localPosition=Vector3.zero;
				item.playEffect(null);
				mDeadAreaBuffDic[buffId]=item;
			});
		}
		if(mDeadAreaBuffCountDic.ContainsKey(buffId))
		{
			mDeadAreaBuffCountDic[buffId]++;
		}
		else
		{
			mDeadAreaBuffCountDic.Add(buffId,1);
		}
	}

	public void RemoveBuffOnDeadArea(int buffId)
	{
		// Unknown ids are ignored.
		if(mDeadAreaBuffCountDic.ContainsKey(buffId))
		{
			int count=mDeadAreaBuffCountDic[buffId];
			mDeadAreaBuffCountDic[buffId]--;
			if(mDeadAreaBuffCountDic[buffId]<=0)
			{
				mDeadAreaBuffCountDic.Remove(buffId);
				SkillEffect effect=mDeadAreaBuffDic[buffId];
				if(effect!=null)
				{
					MyTools.Destroy(effect.gameObject);
				}
				mDeadAreaBuffDic.Remove(buffId);
			}
		}
	}

	public void PlayCardAttack(int idx)
	{
		BtlCard card=getFightCardByIdx(idx);
		if(card!=null)
		{
			card.PlayAttack ();
		}
	}
	public void CardATChange(int idx,int offset)
	{
		BtlCard card=getFightCardByIdx(idx);
		if(card!=null)
		{
			// The card runs OnArrive after showing the change. A missing card sends it at once, so
			// the sequence continues.
			card.AtChange(offset,new MyTools.CallBack(OnArrive));
		}
		else
		{
			OnArrive();
		}
	}
	public void CardHPChange(int idx,int offset)
	{
		BtlCard card=getFightCardByIdx(idx);
		if(card!=null){
			card.HpChange(offset,new MyTools.CallBack(OnArrive));
		}
		else
		{
			OnArrive();
		}
	}
	public void RuneStart(int runePos)
	{
		BtlRune rune = runesDic [runePos];
	}
	public void RuneStateChange(int runePos,int state)
	{
		// runePos must be a filled key from 1 to 4, or the indexer throws KeyNotFoundException.
		// States 0, 1 and 2 mean disabled, normal and active, and other states do nothing.
		BtlRune rune = runesDic [runePos];
		switch(state)
		{
		case 0:
			rune.Disable();
			break;
		case 1:
			rune.Normal();
			break;
		case 2:
			rune.ShowActive();
			break;
		}
	}
	public void HandCardCDChage(int idx,int cd)
	{
		// There is no null check, so idx must belong to a card in the hand.
		BtlCardHead head=getHandCardByIdx(idx);
		head.ChangeCD(cd);
	}
	private BtlCardHead getHandCardByIdx(int idx)
	{
		// A linear scan by vo.idx that returns the first match or null. The fight and dead lookups
		// work the same way.
		for(int i=0;i<mHandCards.Count;i++)
		{
			if(mHandCards[i].vo.idx==idx)
			{
				return mHandCards[i];
			}
		}
		return null;
	}
	public BtlCard getFightCardByIdx(int idx)
	{
		for(int i=0;i<mFightCards.Count;i++)
		{
			if(mFightCards[i].vo.idx==idx)
			{
				return mFightCards[i];
			}
		}
		return null;
	}
	public List<BtlCard> fightCards
	{
		get{
			return mFightCards;		
		}
	}

	private BtlDeadCard getDeadCardByIdx(int idx)
	{
		for(int i=0;i<mDeadCards.Count;i++)
		{
			if(mDeadCards[i].vo.idx==idx)
			{
				return mDeadCards[i];
			}
		}
		return null;
	}

	public int getFightCardPos(int idx)
	{
		return mFightCards.IndexOf(getFightCardByIdx(idx));
	}



	private void OnArrive()
	{
		// The director's step signal, sent to the m_director set in the inspector.
		m_director.SendMessage("next");
	}

	public BtlHeroVO heroVO
	{
		get{
			return mHeroVO;
		}
	}

	public void Dispose()
	{
		// Destroys the hand and fight card objects, then removes the dead cards, effects and runes
		// by clearing their parents. It resets the counters and empties the collections.
		foreach(BtlCardHead card in mHandCards)
		{
			Destroy(card.gameObject);
		}
		foreach(BtlCard card in mFightCards)
		{
			Destroy(card.gameObject);
		}
		waitNum = 0;
		m_txt_dead.text ="0";
		MyTools.DestroyChildren (m_dead_area);
		MyTools.DestroyChildren (m_heroPanel.m_effect_layer);
		MyTools.DestroyChildren (m_runeList.gameObject);
		m_heroPanel.vo = null;

		runesDic.Clear();
		mDeadCards.Clear ();
		mFightCards.Clear ();
		mHandCards.Clear ();
		mDeadAreaBuffDic.Clear ();
		mDeadAreaBuffCountDic.Clear ();
	}
}

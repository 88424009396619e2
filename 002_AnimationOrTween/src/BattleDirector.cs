/*
 * Plays a battle back as a queue of JSON-encoded action strings taken from BattleModel.actions and
 * routes each one to one of two FightArea objects, side 0 and side 1. Update drives the loop:
 * while isNext and isPlaying are both set, it takes mActions[actId], clears isNext and passes the
 * string to ParseNextAction. Each handler sets isNext again through next(), either at once or from
 * an animation callback, so one action waits for the one before it. InitAndClear must run first to
 * build mFightAreas and start playback, and NextSection later refreshes the queue and restarts it
 * if it stopped. Scrolling the card ground with fightAreaTweenTo leaves mFightAreaPos non-zero,
 * and Update tweens it back to 0 before it takes another action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class BattleDirector : MonoBehaviour
{
	public UIPanel m_fight_panel;
	public FightArea m_fightArea0;
	public FightArea m_fightArea1;
	public GameObject m_big_effect_layer;
	public UILabel m_txt_round;
	public GameObject m_fight_card_ground;

	/// <summary>
	/// isRealPlaying gates all of Update, including the effect visibility check, while isPlaying
	/// only gates moving on to the next action and is cleared on hold and at battle end.
	/// </summary>
	public bool isRealPlaying = false;
	public bool isPlaying = false;
	public UIImageButton m_btn_auto_fight;
	public UIImageButton m_btn_jump;
	public UIImageButton m_btn_round_over;
	public UIImageButton m_btn_start_fight;

	public UISprite m_btn_speed;
	public UILabel m_txt_speed;
	public GameObject m_btn_jump_tip;

	public MyTools.CallBack onFinish;
	List<FightArea> mFightAreas;
	StaticDataModel mStaticModel;
	BattleModel mBattleModel;
	PlayerModel mPlayerModel;

	static Dictionary<string, int> jn;

	/// <summary>
	/// Current speed step, kept between 1 and playerVO.maxSpeed.
	/// </summary>
	private int curspeed = 1;

	void Awake()
	{
		mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mBattleModel = Common.facade.RetrieveModel("BattleModel") as BattleModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

		UIEventListener.Get(m_btn_jump_tip).onClick = onJumpTipClick;
		UIEventListener.Get(m_btn_speed.gameObject).onClick = onBattleSpeedClick;
	}

	void onBattleSpeedClick(GameObject go)
	{
		setSpeed();
	}

	void setSpeed()
	{
		// With a maximum of 1 there is nothing to cycle through, so the player only sees a warning
		// and the speed is left as it is.
		if (mPlayerModel.playerVO.maxSpeed == 1)
		{
			Common.ui.TxtWarning("该功能需45级或周卡及以上VIP开启");
			return;
		}
		// Cycles the step and wraps it, so with maxSpeed 3 the clicks go 1, 2, 3, 1.
		curspeed ++;
		if (curspeed > mPlayerModel.playerVO.maxSpeed) curspeed = 1;
		// Each step above 1 takes 0.25 off the factor: step 1 gives 1.0, step 2 gives 0.75 and
		// step 3 gives 0.5.
		EBattle.t_battle_speed = 1f - (curspeed - 1) * 0.25f;
		m_txt_speed.text = "x" + curspeed;
	}

	void initSpeed()
	{
		// Each battle starts at the highest step the player is allowed.
		curspeed = mPlayerModel.playerVO.maxSpeed;
		EBattle.t_battle_speed = 1f - (curspeed - 1) * 0.25f;
		m_txt_speed.text = "x" + curspeed;
	}

	void onJumpTipClick(GameObject go)
	{
		Common.ui.TxtWarning("该功能需45级或月卡VIP开启,使用快枪手勋章可以跳过指定类型的战斗");
	}

	/// <summary>
	/// mActions must be assigned before checkIfTheFinalReport, which reads its last entry, and
	/// actId and both flags must be reset before next() so that Update starts from the first
	/// action.
	/// </summary>
	public void InitAndClear()
	{
		initSpeed();
		isCanBeJump = false;
		mFightAreas = new List<FightArea>();
		m_fightArea0.InitAndClear(this);
		m_fightArea1.InitAndClear(this);
		mFightAreas.Add(m_fightArea0);
		mFightAreas.Add(m_fightArea1);
		m_btn_start_fight.isEnabled = true;
		m_btn_round_over.isEnabled = true;
		m_btn_jump.isEnabled = false;
		mActions = mBattleModel.actions;
		checkIfTheFinalReport();
		actId = 0;
		isPlaying = true;
		isRealPlaying = true;
		next();
	}
	
	/// <summary>
	/// actId is kept, so playback resumes where it stopped. next() is called only when playback had
	/// paused, because a running chain already sees the new entries when Update compares actId with
	/// mActions.Count.
	/// </summary>
	public void NextSection()
	{
		mActions = mBattleModel.actions;
		checkIfTheFinalReport();
		if (!isPlaying)
		{
			isPlaying = true;
			next();
		}
	}

	/// <summary>
	/// 检查是否收到最后一条战报
	/// </summary>
	void checkIfTheFinalReport()
	{
		// The last entry is matched as the exact string "[100]", the action that ParseNextAction
		// routes to onBattleOver. Once it arrives, the auto and round buttons are switched off for
		// the rest of the battle.
		if (mActions [mActions.Count - 1] == "[100]") {
			Debug.Log ("收到最后一条战报");
			m_btn_auto_fight.isEnabled = false;
			m_btn_jump.gameObject.SetActive(true);
			m_btn_jump.isEnabled = false;
			m_btn_start_fight.gameObject.SetActive(false);
			m_btn_round_over.gameObject.SetActive(false);
			Common.IsInBattleLastRecord = true;
		}
	}

	/// <summary>
	/// json[0] holds the action code, and for most codes json[1] is the side index into
	/// mFightAreas. Cases that call next() here finish at once. In the other cases isNext stays
	/// false until next() runs again, either from the handler, as onHeroHPChange and onRuneStart do
	/// by passing it as a callback, or later.
	/// </summary>
	public void ParseNextAction(string str)
	{
		JsonData json = JsonMapper.ToObject (new JsonReader (str));
		int action = (int)json [0];
		switch (action) {
		case 1:
			// Any non-zero value makes isCanBeJump true.
			isCanBeJump = (int)json [1]==0?false:true;
			next();
			break;
		case 3://英雄头像更新
			mFightAreas[(int)json[1]].PlayerHeadUpdate((int)json[2]);
			next();
			break;
		case 4://英雄等级更新
			mFightAreas[(int)json[1]].LvlUpdate((int)json[2]);
			next();
			break;
		case 5://英雄HP更新
			mFightAreas[(int)json[1]].HpUpdate((int)json[2]);
			next();
			break;
		case 6://初始创建符石数据
			initRuneData(json);
			next();
			break;
		case 7:
			mFightAreas[(int)json[1]].heroVO.name = (string)json[2];
			mFightAreas[(int)json[1]].waitNum = (int)json[3];
			next();
			break;
		case 8://初始化战局
			initBattleGround();
			next();
			break;
		case 11://重新回合开始
			// The label gets the raw JSON text of json[1], so a value of 3 shows as "3".
			m_txt_round.text = json[1].ToJson();
			mFightAreas[0].UpdateHandCardCD();
			mFightAreas[1].UpdateHandCardCD();
			next();
			break;
		case 13:
			onRuneStateChange(json);
			break;
		case 14:
			onMoveCard(json);
			break;
		case 15:
			onPlayEffectOnPos(json);
			break;
		case 16:
			onPlayEffectOnCard(json);
			break;
		case 17:
			onAddBuffOnCard(json);
			next();
			break;
		case 18:
			onRemoveBuffFromCard(json);
			next();
			break;
		case 19:
			onCardAtChange(json);
			break;
		case 20:
			onCardHPChange(json);
			break;
		case 21:
			onHeroHPChange(json);
			break;
		case 22:
			onRuneStart(json);
			break;
		case 23:
			// Side 0 is passed false and side 1 true.
			mFightAreas[0].FightCardStepUp(false);
			mFightAreas[1].FightCardStepUp(true);
			break;
		case 24:
			onGayCardShow(json);
			break;
		case 25:
			onPlayEffectOnHandCard(json);
			break;
		case 26:
			onFightOnHold();
			break;
		case 28:
			onChangeHandCardCd(json);
			next();
			break;
		case 29:
			onAddBuffOnDeadArea(json);
			next();
			break;
		case 30:
			onRemoveBuffOnDeadArea(json);
			next();
			break;
		// No next() here, so the action chain ends at this entry.
		case 100:
			onBattleOver();
			break;
		default:
			next();
			break;
		}
	}
	
	void onBattleOver()
	{
		// Clearing isNext and isPlaying stops Update from taking further actions.
		isPlaying = false;
		isNext = false;
		isJumpOnce = false;
		mFightAreas[1].isHolding = false;
		Common.facade.SendNotification("battle_play_over");
	}
	
	void onFightOnHold()
	{
		// If more actions are already queued, playback goes straight on. Otherwise it pauses with
		// side 1 holding, and NextSection restarts it because isPlaying is now false.
		if (actId < mActions.Count)
		{
			next();
		}
		else
		{
			isPlaying = false;
			mFightAreas[1].isHolding = true;
			isNext = false;
			isJumpOnce = false;
			m_btn_round_over.isEnabled = true;
			if (Common.guide.isInGuide)
				Common.facade.SendNotification("gevent", EGuideEvent.BattleRoleReady);
		}
	}

	public void onBattleBtnUpdate(int state)
	{
		// All three buttons are activated first, and each state then hides or disables what it
		// does not use. Any state other than 0, 1 or 2 leaves them all active.
		m_btn_auto_fight.gameObject.SetActive(true);
		m_btn_jump.gameObject.SetActive(true);
		m_btn_round_over.gameObject.SetActive(true);
		switch (state)
		{
			case 0:
				m_btn_auto_fight.isEnabled = false;
				m_btn_jump.isEnabled = false;
				m_btn_round_over.isEnabled = false;
				m_btn_round_over.gameObject.SetActive(false);
				m_btn_start_fight.gameObject.SetActive(false);
				break;
			case 1:
				m_btn_auto_fight.isEnabled = true;
				m_btn_jump.gameObject.SetActive(false);
				m_btn_round_over.isEnabled = true;
				m_btn_start_fight.gameObject.SetActive(false);
				break;
			case 2:
				m_btn_auto_fight.isEnabled = false;
				m_btn_jump.gameObject.SetActive(true);
				m_btn_jump.isEnabled = true;
				m_btn_round_over.gameObject.SetActive(false);
				break;
		}
		// While playing with isJumpOnce set, the round-over button stays disabled whatever state
		// was given.
		if (isPlaying && isJumpOnce)
		{
			m_btn_round_over.isEnabled = false;
		}
	}

	void onRuneStateChange(JsonData data)
	{
		mFightAreas[(int)data[1]].RuneStateChange((int)data[2], (int)data[3]);
		next();
	}

	void initBattleGround()
	{
		mFightAreas[0].InitHeroPanel();
		mFightAreas[1].InitHeroPanel();
		if (Common.guide.isInGuide)
		{
			Common.facade.SendNotification("gevent", EGuideEvent.BattleWinEnter);
		}
	}
	
	/// <summary>
	/// 战局初始化之时收到灵符的初始数据，更新灵符信息
	/// </summary>
	void initRuneData(JsonData data)
	{
		// data[1] is the side, and every element from index 2 on is an array of pos, id and lvl.
		int side = (int)data[1];
		int len = 0;
		len = data.Count;
		for (int i = 2; i < len; i ++)
		{
			JsonData runedata = data[i];
			BtlRuneVO vo = new BtlRuneVO();
			vo.pos = (int)runedata[0];
			vo.id = (int)runedata[1];
			vo.lvl = (int)runedata[2];
			// The static lookup key joins id and level, so id 5 at level 2 reads "5_2". A key that
			// is not in the dictionary makes the indexer throw.
			vo.localVO = mStaticModel.runeStaticDic[vo.id + "_" + vo.lvl];
			mFightAreas[side].runesDic[vo.pos].vo = vo;
		}
	}
	
	void onCardAtChange(JsonData data)
	{
		int side = (int)data[1];
		int idx = (int)data[2];
		int pNum = (int)data[3];
		int atNum = (int)data[4];
		// A pNum of 0 turns the change negative, so atNum 3 with pNum 0 becomes -3.
		if (pNum == 0)
			atNum = -atNum;
		mFightAreas[side].CardATChange(idx, atNum);
	}
	
	void onCardHPChange(JsonData data)
	{
		int side = (int)data[1];
		int idx = (int)data[2];
		int pNum = (int)data[3];
		int hpNum = (int)data[4];
		// A zero change skips the card call and moves on at once.
		if (hpNum == 0)
		{
			next();
			return;
		}
		if (pNum == 0)
			hpNum = -hpNum;
		mFightAreas[side].CardHPChange(idx, hpNum);
	}
	
	void onHeroHPChange(JsonData data)
	{
		int side = (int)data[1];
		int pNum = (int)data[2];
		int hplost = (int)data[3];
		if (hplost == 0)
		{
			next();
			return;
		}
		if (pNum == 0)
			hplost = -hplost;
		// next is handed to the hero panel, so playback resumes only after the HP number animation
		// ends.
		mFightAreas[side].m_heroPanel.HpChange(hplost, next);
	}
	
	void onRuneStart(JsonData data)
	{
		Debug.Log("灵符发动");
		int side = (int)data[1];
		int pos = (int)data[2];
		BtlRuneVO runevo = mFightAreas[side].runesDic[pos].vo;
		// The rune player is loaded asynchronously. next reaches it only inside this callback, so
		// the chain waits for both the load and the rune animation.
		Common.res.AddChild(m_big_effect_layer, "UI/Battle/RunePlayer", delegate(GameObject go) {
			RunePlayer rune = go.GetComponent<RunePlayer>();
			rune.PlayRune(runevo.localVO.forces, runevo.localVO.name, next, this);
			NGUITools.AdjustDepth (m_big_effect_layer, 200);
		});
	}

	void onMoveCard(JsonData data)
	{
		int side = (int)data[1];
		BtlCardVO cardvo = mStaticModel.InitBtlCardVO(data);
		int from = (int)data[3];
		int to = (int)data[4];
		// The move is keyed by its from and to zones, so moving from 2 to 3 gives "2_3". Unknown
		// pairs are logged and skipped.
		string ftkey = from + "_" + to;
		int pos = 0;
		switch (ftkey)
		{
			case "1_2":
			if (Common.guide.isInGuide)
				{
					Common.facade.SendNotification("gevent", EGuideEvent.BattleHandEnter);
				}
				mFightAreas[side].CardEnterHandsArea(cardvo);
				break;
			case "2_4":
				mFightAreas[side].HandCardToDie(cardvo);
				break;
			case "2_3":
				// The current number of fight cards decides whether the ground must scroll first:
				// with 6 cards it calls fightAreaTweenTo(2), which moves the ground to x = -250
				// before the card enters.
				pos = mFightAreas[side].fightCards.Count;
				if (pos > 4)
				{
					fightAreaTweenTo(pos-4, delegate {
						mFightAreas[side].CardEnterFightArea(cardvo, false);
					});
				}
				else
				{
					mFightAreas[side].CardEnterFightArea(cardvo, false);
				}
			break;
			case "3_4":
				pos = mFightAreas[side].getFightCardPos(cardvo.idx);
				if (pos > 4)
				{
					fightAreaTweenTo(pos-4, delegate {
						mFightAreas[side].CardDie(cardvo);
					});
				}
				else
				{
					mFightAreas[side].CardDie(cardvo);
				}
				if (Common.guide.isInGuide)
				{
					Common.facade.SendNotification("gevent", EGuideEvent.BattleCardDie);
				}
				break;
			// Only the "4_1" and "3_1" moves call next() here.
			case "4_1":
				mFightAreas[side].CardRevive(cardvo);
				next();
				break;
			case "4_2":
				mFightAreas[side].CardReviveToHands(cardvo);
				break;
			case "4_3":
				pos = mFightAreas[side].fightCards.Count;
				if (pos > 4)
				{
					fightAreaTweenTo(pos-4, delegate {
						mFightAreas[side].CardReviveToFights(cardvo);
					});
				}
				else
				{
					mFightAreas[side].CardReviveToFights(cardvo);
				}
				break;
			case "3_1":
				mFightAreas[side].CardBanish(cardvo);
				next();
				break;
			default:
				Debug.LogException(new System.Exception("有新情况！卡牌移动种类:" + ftkey));
				next();
				break;
		}
	}

	void onPlayEffectOnPos(JsonData data)
	{
		int toSide = (int)data[1];
		int pos = (int)data[2];
		int fromSide = (int)data[3];
		int fromIdx = (int)data[4];
		int skillId = (int)data[5];
		int soundId = (int)data[6];
		if (soundId != 0)
			Common.audio.PlaySound(Common.res.GetEffectSound(soundId));
		// An attacker beyond position 4 is scrolled into view first, and both the attack and the
		// effect then play in the tween callback.
		int fromPos = mFightAreas[fromSide].getFightCardPos(fromIdx);
		if (fromPos > 4)
		{
			fightAreaTweenTo(fromPos-4, delegate {
				mFightAreas[fromSide].PlayCardAttack(fromIdx);
				mFightAreas[toSide].PlayEffectOnPos(pos, skillId);
			});
		}
		else
		{
			mFightAreas[fromSide].PlayCardAttack(fromIdx);
			mFightAreas[toSide].PlayEffectOnPos(pos, skillId);
		}
	}
	
	void onPlayEffectOnCard(JsonData data)
	{
		int toSide = (int)data[1];
		JsonData toidxs = data[2];
		int fromSide = (int)data[3];
		int fromIdx = (int)data[4];
		int skillId = (int)data[5];
		int soundId = (int)data[6];
		if (soundId != 0)
			Common.audio.PlaySound(Common.res.GetEffectSound(soundId));
		int fromPos = mFightAreas[fromSide].getFightCardPos(fromIdx);
		if (fromPos > 4)
		{
			fightAreaTweenTo(fromPos-4, delegate {
				mFightAreas[toSide].PlayEffectOnCard(toidxs, skillId);
				mFightAreas[fromSide].PlayCardAttack(fromIdx);
			});
		}
		else
		{
			mFightAreas[toSide].PlayEffectOnCard(toidxs, skillId);
			mFightAreas[fromSide].PlayCardAttack(fromIdx);
		}
	}

	void onPlayEffectOnHandCard(JsonData data)
	{
		int toSide = (int)data[1];
		JsonData toidxs = data[2];
		int fromSide = (int)data[3];
		int fromIdx = (int)data[4];
		int skillId = (int)data[5];
		int soundId = (int)data[6];
		if (soundId != 0)
			Common.audio.PlaySound(Common.res.GetEffectSound(soundId));
		// Hand cards are not on the scrolling ground, so no tween is needed here.
		mFightAreas[toSide].PlayEffectOnHandCard(toidxs, skillId);
		mFightAreas[fromSide].PlayCardAttack(fromIdx);
	}

	void onGayCardShow(JsonData data)
	{
		int id = (int)data[1];
		int lvl = (int)data[2];
		string name = (string)data[3];
		Hashtable ht = new Hashtable();
		ht["gayname"] = name;
		ht["cardid"] = id;
		ht["lvl"] = lvl;
		// next() is set before the popup opens, so the queue can move on in the next Update while
		// the popup is shown.
		next();
		Common.ui.OpenPopUpWin("UI/Battle/GayCardShowWin", ht, false);
		Common.facade.SendNotification("vv_battle_pause");
	}
	
	void onAddBuffOnCard(JsonData data)
	{
		int side = (int)data[1];
		int idx = (int)data[2];
		int skillId = (int)data[3];
		mFightAreas[side].AddBuffOnCard(idx, skillId);
	}
	
	void onRemoveBuffFromCard(JsonData data)
	{
		int side = (int)data[1];
		int idx = (int)data[2];
		int skillId = (int)data[3];
		mFightAreas[side].RemoveBuffFromCard(idx, skillId);
	}

	void onChangeHandCardCd(JsonData data)
	{
		int side = (int)data[1];
		int idx = (int)data[2];
		int cd = (int)data[3];
		mFightAreas[side].HandCardCDChage(idx, cd);
	}

	void onAddBuffOnDeadArea(JsonData data)
	{
		int side = (int)data[1];
		int skillId = (int)data[2];
		mFightAreas[side].AddBuffOnDeadArea(skillId);
	}

	void onRemoveBuffOnDeadArea(JsonData data)
	{
		int side = (int)data[1];
		int skillId = (int)data[2];
		mFightAreas[side].RemoveBuffOnDeadArea(skillId);
	}

	void fightAreaTweenTo(int pos, MyTools.CallBack callFinished)
	{
		// Each position step is 125 units to the left, so pos 2 puts the ground at x = -250 after
		// 0.2 seconds.
		Vector3 from = new Vector3(-pos *125, 0, 0);
		TweenPosition tween = TweenPosition.Begin(m_fight_card_ground, 0.2f, from);
		// Only one callback is stored at a time, so a second call before the tween ends replaces
		// the first. A non-zero mFightAreaPos makes Update scroll back to 0 before the next
		// action.
		mTweenToCall = callFinished;
		mFightAreaPos = pos;
		tween.eventReceiver = gameObject;
		tween.callWhenFinished = "fightAreaTweenFinished";
	}

	/// <summary>
	/// Moves the ground instantly, with no callback, and leaves mFightAreaPos unchanged.
	/// </summary>
	public void FightAreaGoToPos(int pos)
	{
		Vector3 from = new Vector3(-pos *125, 0, 0);
		m_fight_card_ground.transform.localPosition = from;
	}

	void fightAreaTweenFinished()
	{
		// Runs through the tween's eventReceiver and callWhenFinished, which name this method.
		if (mTweenToCall != null) mTweenToCall();
		mTweenToCall = null;
	}

	public void CardsEffectHideJudge()
	{
		for (int j = 0; j < 2; j ++)
		{
			for (int i = 0; i < mFightAreas[j].fightCards.Count; i ++)
			{
				BtlCard card = mFightAreas[j].fightCards[i];
				// A card's on-screen x is the ground offset plus the card's own offset. A ground
				// at -250 with a card at 300 gives 50, which is inside the -20 to 580 band, so the
				// card's effects stay visible.
				float x = m_fight_card_ground.transform.localPosition.x + card.transform.localPosition.x;
				if (x < -20 || x > 580f)
				{
					card.HideEffects();
				}
				else
				{
					card.ShowEffects();
				}
			}
		}
	}
	/// <summary>
	/// 隐藏战局区的所有粒子
	/// </summary>
	public void HideAllParticles()
	{
		for (int j = 0; j < 2; j ++)
		{
			for (int i = 0; i < mFightAreas[j].fightCards.Count; i ++)
			{
				BtlCard card = mFightAreas[j].fightCards[i];
				card.HideEffects();
			}
			foreach (BtlRune rune in mFightAreas[j].runesDic.Values)
			{
				rune.m_effect_layer.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Only rune effect layers are turned back on here. Card effects come back through
	/// CardsEffectHideJudge on the next Update while isRealPlaying is set.
	/// </summary>
	public void ShowAllParticles()
	{
		for (int j = 0; j < 2; j ++)
		{
			foreach (BtlRune rune in mFightAreas[j].runesDic.Values)
			{
				rune.m_effect_layer.SetActive(true);
			}
		}
	}

	public void AutoLayoutBattle()
	{
		// The offset is measured from a parent x of -480. A parent at -500 gives offset 20 and a
		// clip range of (267, 0, 670, 400), while -480 gives (247, 0, 630, 400).
		float offset = -480 -m_fight_panel.transform.parent.transform.localPosition.x;
		Debug.Log(offset);
		m_fight_panel.clipRange = new Vector4(247+offset, 0, 630 + offset*2, 400f);
	}

	void Update ()
	{
		if (!isRealPlaying) return;
		//调整战区里的卡牌和粒子特效
		
		CardsEffectHideJudge();
		if (isNext && isPlaying)
		{
			if (mFightAreaPos != 0)
			{
				isNext = false;
				fightAreaTweenTo(0, next);
				return;
			}
			if (actId < mActions.Count)
			{
				string action = mActions[actId];
				actId ++;
				isNext = false;
				ParseNextAction(action);
			}
		}
	}

	void Start()
	{
		StartCoroutine(waitToAutoLayout());
	}

	IEnumerator waitToAutoLayout()
	{
		// The layout is computed 0.2 seconds after Start, not at once.
		yield return new WaitForSeconds(0.2f);
		AutoLayoutBattle();
	}
	
	void next()
	{
		// Only raises the flag, so the next action is parsed in a later Update and not inside the
		// current handler's call.
		isNext = true;
	}
	
	/// <summary>
	/// mActions is the same list object that BattleModel.actions refers to, and actId is the index
	/// of the next entry to play.
	/// </summary>
	List<string> mActions;
	int actId;
	public bool isJumpOnce = false;
	public bool isCanBeJump = false;
	MyTools.CallBack mTweenToCall;
	int mFightAreaPos = 0;
	bool isNext = false;

	public void Dispose()
	{
		// actId and mActions are left as they are, and InitAndClear resets them for the next
		// battle.
		MyTools.DestroyChildren(m_big_effect_layer);
		isJumpOnce = false;
		isCanBeJump = false;
		isRealPlaying = false;
		isPlaying = false;
		m_fightArea0.Dispose();
		m_fightArea1.Dispose();
	}
}

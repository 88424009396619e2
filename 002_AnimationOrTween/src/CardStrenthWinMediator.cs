/*
 * Runs a strengthening window in one of two modes, card or rune, picked by the value passed to
 * OnShow. The player chooses one main item, which is stored in mDog through the dog setter. The
 * player also chooses a set of materials, kept in mFoodsDic by idx. Both choices come back from
 * the shared CardSelectWin through onDogSelectCall and onFoodSelectCall. Any change to either
 * choice reruns previewInfos, which works out the coin cost and the level, stats and skill the
 * main item would reach. OnStrength sends the main idx and the material idxs to CardModel, and the
 * success notice swaps in the new item and empties the materials.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using LitJson;
using PureMVC.Core;
using PureMVC.Interfaces;
using UnityEngine;
using Object=System.Object;

/// <summary>
/// NotificationList lists the three notice types, and NotifyHandler sends each one to its own
/// handler.
/// </summary>
public class CardStrenthWinMediator:GWindow, INoticeResponder
{

    /// <summary>
    /// Every method branches on this value to cast mDog and the materials to CardVO in card mode or
    /// RuneVO in rune mode.
    /// </summary>
    public enum StrengthenType
    {
        card,
        rune,
    }

    public UIImageButton m_btn_back;
    public UIImageButton m_btn_strength;
    public UIImageButton m_btn_dog_select;
    public UIImageButton m_btn_food_select;
    public UIDraggableLooper m_looper;
    public BigCard m_big_card;
    public BigRune m_big_rune;
    public GameObject m_preview_card;
    public GameObject m_preview_rune;
    public UILabel m_txt_title;
    public UISlider m_exp_bar;
    public UILabel m_txt_exp;
    public UILabel m_txt_cost;
    public UILabel m_txt_coins;
    public UILabel m_txt_preview_lvl;
    public UILabel m_txt_preview_at;
    public UILabel m_txt_preview_hp;
    public UILabel m_txt_preview_skill;
    public UILabel m_txt_preview_rune_skill;
    public UILabel m_txt_preview_rune_lvl;
    public UILabel m_txt_btn_dog;
    public UILabel m_txt_btn_food;
    private CardModel mCardModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticModel;
    private StrengthenType mCurrentType;
    /// <summary>
    /// Each type listed here needs a matching case in NotifyHandler, or the notice arrives and
    /// nothing happens.
    /// </summary>
    private IList<string> _noticeList = new string[] {"mv_card_strength_succ","mv_player_props_update_succ","mv_rune_strength_succ" };

    /// <summary>
    /// Set to false in OnStrength when any material has quality 4 or more. It is reset to true at
    /// the start of each OnStrength call and in OnHide.
    /// </summary>
    private bool canStrength=true;

    /// <summary>
    /// Kept as a field so that callStrengthBack can send the same idx list OnStrength built, after
    /// the confirmation alert closes.
    /// </summary>
    List<int> strengthList = new List<int>();
    
    /// <summary>
    /// Fetches the three models once, creates the empty material dictionary and wires the buttons.
    /// Clicks on both the big card and the big rune go to the same handler, which picks the popup
    /// by mode.
    /// </summary>
    void Awake()
    {
        mCardModel = Common.facade.RetrieveModel("CardModel")as CardModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        mFoodsDic = new Dictionary<int, object>();

        UIEventListener.Get(m_btn_dog_select.gameObject).onClick = onSelectDogClick;
        UIEventListener.Get(m_btn_food_select.gameObject).onClick = onSelectFoodClick;
        UIEventListener.Get(m_btn_back.gameObject).onClick = OnBack;
        UIEventListener.Get(m_btn_strength.gameObject).onClick = OnStrength;
        UIEventListener.Get(m_big_card.gameObject).onClick = onDogCardClick;
        UIEventListener.Get(m_big_rune.gameObject).onClick = onDogCardClick;
        m_looper.loopElementNum = 4;

        // mDog is still null here and the enum defaults to card, so this call only hides the
        // preview panels, zeroes the exp bar and sets the cost to 0.
        previewInfos();

    }

    /// <summary>
    /// mDog is passed to the popup as it stands; only the popup path depends on the mode.
    /// </summary>
    void onDogCardClick(GameObject go)
    {
        if (mCurrentType == StrengthenType.card)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin",mDog,false);
        }else
        {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin",mDog,false);
        }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// For both strength-success notices the Body is expected to be a Hashtable holding the
    /// upgraded item under "new".
    /// </summary>
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_card_strength_succ":
                onCardStrenthSucc(note.Body as Hashtable);
                break;
            case "mv_player_props_update_succ":
                onPlayerInfoUpdate();
                break;
            case "mv_rune_strength_succ":
                onRuneStrenthSucc(note.Body as Hashtable);
                break;
        }
    }

    /// <summary>
    /// The old main card must be added to the table before mDog is replaced, so the success window
    /// gets both versions. Hashtable.Add throws if the body already has an "old" key. Passing an
    /// empty list to onFoodSelectCall clears the looper and mFoodsDic, because the materials are
    /// used up, and then reruns the preview.
    /// </summary>
    private void onCardStrenthSucc(Hashtable data)
    {
        data.Add("old", mDog);
        Common.ui.SwitchWin("UI/Strengthen/CardStrengthenSuccWin",data,false);
        // The setter reruns the preview while the old materials are still in mFoodsDic; the next
        // line clears them and previews again.
        dog = data["new"] as CardVO;
        onFoodSelectCall(new List<Object>());
        
        Common.facade.SendNotification("gevent", EGuideEvent.CardStrengthDone);
    }

    /// <summary>
    /// Same steps as the card case, without the guide event.
    /// </summary>
    private void onRuneStrenthSucc(Hashtable data)
    {
        data.Add("old", mDog);
        Common.ui.SwitchWin("UI/Strengthen/RuneStrengthenSuccWin", data,false);
        dog = data["new"] as RuneVO;
        onFoodSelectCall(new List<Object>());
    }

    private void onPlayerInfoUpdate()
    {
        m_txt_coins.text = mPlayerModel.playerVO.coin.ToString(); 
    }

    /// <summary>
    /// Needs a main item and at least one material. Builds strengthList from the materials and
    /// flags any of quality 4 or more. A flagged list goes through a confirmation alert unless a
    /// guide is running; otherwise the request goes straight to CardModel. Example: materials of
    /// quality 2 and 4 set canStrength false, so the alert is shown.
    /// </summary>
    public void OnStrength(GameObject go)
    {
        // Resetting here stops a flag from an earlier click from forcing the alert on a new
        // selection.
        canStrength = true;

        if (mDog == null || mFoodsDic.Count == 0)
        {
            Common.ui.TxtWarning("没有选择强化材料");
            return;
        }

        strengthList = new List<int>();
        foreach (Object item in mFoodsDic.Values)
        {
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    if ((item as CardVO).localVO.quality >= 4)
                    {
                        canStrength = false;
                    }
                    strengthList.Add((item as CardVO).idx);
                    break;
                case StrengthenType.rune:
                    if ((item as RuneVO).localVO.quality >= 4)
                    {
                        canStrength = false;
                    }
                    strengthList.Add((item as RuneVO).idx);
                    break;
                default:
                    break;
            }
        }

        // While a guide is running the alert is skipped, even for high-quality materials.
        if (!canStrength&&!Common.guide.isInGuide)
        {
            Alert.ShowAlert(callStrengthBack, Lang.Get(Lang.strength_tip), false);
        }else
        {
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    mCardModel.DoStrengthenCardAsk((mDog as CardVO).idx, strengthList);
                    break;
                case StrengthenType.rune:
                    mCardModel.DoStrengthenRuneAsk((mDog as RuneVO).idx, strengthList);
                    break;
                default:
                    break;
            }
        }

    }

    /// <summary>
    /// Only isOk == 1 sends the request. It uses mDog and strengthList as they stand when the alert
    /// closes.
    /// </summary>
    private void callStrengthBack(int isOk)
    {
        if (isOk == 1)
        {
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    mCardModel.DoStrengthenCardAsk((mDog as CardVO).idx, strengthList);
                    break;
                case StrengthenType.rune:
                    mCardModel.DoStrengthenRuneAsk((mDog as RuneVO).idx, strengthList);
                    break;
                default:
                    break;
            }
        }

    }
    
    public void OnBack(GameObject go)
    {
        Common.ui.SwitchWin("UI/Strengthen/StrengthenMenuWin");
    }

    /// <summary>
    /// Opens the selection window in dog mode with the current main item's idx preselected, or an
    /// empty list when there is none, and -1 as the last argument. The choice comes back through
    /// onDogSelectCall.
    /// </summary>
    void onSelectDogClick(GameObject go)
    {
        List<int> idList = new List<int>();
        CardSelectWinVO vo = null;
        switch (mCurrentType)
        {
            case StrengthenType.card:
                if (mDog != null)
                {
                    idList.Add((mDog as CardVO).idx);
                }
                vo = new CardSelectWinVO(CardSelectWinMediator.ESelectMode.dog,
                    CardSelectWinMediator.ESelectTarget.card, idList, onDogSelectCall, -1);
                break;
            case StrengthenType.rune:
                if (mDog != null)
                {
                    idList.Add((mDog as RuneVO).idx);
                }
                vo = new CardSelectWinVO(CardSelectWinMediator.ESelectMode.dog,
                    CardSelectWinMediator.ESelectTarget.rune, idList, onDogSelectCall, -1);
                break;
            default:
                break;
        }
        Common.ui.SwitchWin("UI/Strengthen/CardSelectWin", vo,false);

        Common.facade.SendNotification("gevent", EGuideEvent.CardDogEnter);
    }

    /// <summary>
    /// A main item is required first. The current material idxs are passed as preselected, along
    /// with the main item's idx. The result replaces the whole material set through
    /// onFoodSelectCall.
    /// </summary>
    void onSelectFoodClick(GameObject go)
    {
        if (mDog == null)
        {
            Common.ui.TxtWarning("必须选择一张主卡");
            return;
        }

        List<int> idList = new List<int>();
        foreach (object item in mFoodsDic.Values)
        {
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    idList.Add((item as CardVO).idx);
                    break;
                case StrengthenType.rune:
                    idList.Add((item as RuneVO).idx);
                    break;

            }
        
        }

        int dogIdx = -1;
        CardSelectWinVO vo=null;
        if (mDog != null)
        {
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    dogIdx = (mDog as CardVO).idx;
                    vo = new CardSelectWinVO(CardSelectWinMediator.ESelectMode.food,
                                                 CardSelectWinMediator.ESelectTarget.card,
                                                 idList, onFoodSelectCall, dogIdx);
                    break;
                case StrengthenType.rune:
                    dogIdx = (mDog as RuneVO).idx;
                    vo = new CardSelectWinVO(CardSelectWinMediator.ESelectMode.food,
                                                 CardSelectWinMediator.ESelectTarget.rune,
                                                 idList, onFoodSelectCall, dogIdx);
                    break;
                default:
                    break;
            }
        }

        Common.ui.SwitchWin("UI/Strengthen/CardSelectWin", vo,false);

        Common.facade.SendNotification("gevent", EGuideEvent.CardFoodsEnter);
    }

    /// <summary>
    /// Takes the first selected object as the main item, or null for an empty list. If the new main
    /// item is also a material, it is removed from mFoodsDic so that one item is never both.
    /// </summary>
    void onDogSelectCall(List<Object> selectList)
    {
        if (selectList.Count > 0)
        {
            dog = selectList[0];
        }
        else
        {
            dog = null;
        }

        if (mDog == null)
        {
            return;
        }

        if (mCurrentType == StrengthenType.card)
        {
            removeFoodCardByIdx((mDog as CardVO).idx);
        }
        else
        {
            removeFoodCardByIdx((mDog as RuneVO).idx);
        }
    }

    /// <summary>
    /// Replaces the selection rather than merging it: the looper and the dictionary are cleared,
    /// then every item is re-added, keyed by idx. selectList must not hold two items with the same
    /// idx, because Dictionary.Add throws on a repeated key.
    /// </summary>
    void onFoodSelectCall(List<Object> selectList)
    {
        m_looper.Clear();
        mFoodsDic.Clear();
        for (int i = 0; i < selectList.Count; i++)
        {
            if (mCurrentType == StrengthenType.card)
            {
                mFoodsDic.Add((selectList[i] as CardVO).idx, selectList[i]);
            }
            else
            {
                mFoodsDic.Add((selectList[i] as RuneVO).idx,selectList[i]);
            }
            m_looper.AddElementVO(selectList[i]);
        }
        m_looper.StartLoop();

        // Click handlers are bound only after StartLoop, over elementsList. removeFoodCardByIdx
        // repeats the same binding after a removal.
        for (int i =0;i<m_looper.elementsList.Count;i++)
            {
                UIEventListener.Get(m_looper.elementsList[i]).onClick = onFoodItemClick;
            }

        previewInfos();
    }

    /// <summary>
    /// The clicked element must carry FoodCardItem in card mode or FoodRuneItem in rune mode; its
    /// vo gives the idx to remove.
    /// </summary>
    void onFoodItemClick(GameObject go)
    {
        if (mCurrentType == StrengthenType.card)
        {
            CardVO foodVO = go.GetComponent<FoodCardItem>().vo as CardVO;
            removeFoodCardByIdx(foodVO.idx);
        }
        else
        {
            RuneVO foodVO = go.GetComponent<FoodRuneItem>().vo as RuneVO;
            removeFoodCardByIdx(foodVO.idx);
        }
    }

    /// <summary>
    /// Does nothing when idx is not a material. That is the common case when onDogSelectCall calls
    /// it. Otherwise it drops the looper element and the entry, refreshes the preview, and binds
    /// click handlers again on the remaining elements.
    /// </summary>
    void removeFoodCardByIdx(int idx)
    {
        if (mFoodsDic.ContainsKey(idx))
        {
            m_looper.RemoveElementVO(mFoodsDic[idx]);
            mFoodsDic.Remove(idx);
            previewInfos();

            for (int i =0;i<m_looper.elementsList.Count;i++)
            {
                UIEventListener.Get(m_looper.elementsList[i]).onClick = onFoodItemClick;
            }
        }
    }

    /// <summary>
    /// Resets all selection state, so the next OnShow starts with no main item, no materials and a
    /// cleared flag.
    /// </summary>
    public override void OnHide()
    {
        m_looper.Clear();
        mFoodsDic.Clear();

        strengthList.Clear();
        canStrength = true;
        dog = null;

        previewInfos();
    }


    /// <summary>
    /// data must be a boxed StrengthenType; the unboxing cast throws for null or any other type.
    /// The mode also sets the looper prefab, which decides which item component onFoodItemClick
    /// finds.
    /// </summary>
    public override void OnShow(object data)
    {

        mCurrentType = (StrengthenType)data;
        switch (mCurrentType)
        {
            case StrengthenType.card:
                m_txt_title.text = "需要主卡才能升级";
                m_txt_btn_dog.text="强化角色选择";
                m_txt_btn_food.text="材料角色选择";
                m_looper.elementPrefabName = "UI/Strengthen/FoodCardItem";
                break;
            case StrengthenType.rune:
                m_txt_title.text = "需要灵符才能升级";
                m_txt_btn_dog.text="强化灵符选择";
                m_txt_btn_food.text="材料灵符选择";
                m_looper.elementPrefabName = "UI/Strengthen/FoodRuneItem";
                break;
            default:
                break;
        }


        onPlayerInfoUpdate();


        // A guide event is sent on each showing, after the coin label is refreshed.
        Common.facade.SendNotification("gevent", EGuideEvent.CardStrengthenEnter);
    }
    
    /// <summary>
    /// The main item is a CardVO or RuneVO to match the mode, or null when none is chosen. It is
    /// only ever assigned through the dog setter.
    /// </summary>
    object mDog;
    /// <summary>
    /// Materials keyed by their idx. The values are the CardVO or RuneVO objects that the preview
    /// and OnStrength cast back.
    /// </summary>
    private Dictionary<int, object> mFoodsDic;
    /// <summary>
    /// Write-only. It puts the item into the big view for the current mode, clears the other view,
    /// and reruns the preview.
    /// </summary>
    public object dog{
        set{
            mDog = value;
            switch (mCurrentType)
            {
                case StrengthenType.card:
                    m_big_card.vo = mDog as CardVO;
                    m_big_rune.vo = null;
                    break;
                case StrengthenType.rune:
                    m_big_rune.vo = mDog as RuneVO;
                    m_big_card.vo = null;
                    break;
                default:
                    break;
            }
            previewInfos();
        }
    }

    /// <summary>
    /// Both panels are hidden first. A mode's preview shows its own panel again only when there is
    /// a main item and at least one material.
    /// </summary>
    void previewInfos()
    {
        m_preview_card.gameObject.SetActive(false);
        m_preview_rune.gameObject.SetActive(false);
        switch (mCurrentType)
        {
            case StrengthenType.card:
                previewCard();
                break;
            case StrengthenType.rune:
                previewRune();
                break;
            default:
                break;
        }
    }

    void previewCard()
    {
        m_txt_cost.text = "0";
        CardVO dogVO = mDog as CardVO;
        if (mDog == null)
        {
            m_preview_card.SetActive(false);
            m_exp_bar.value = 0;
            m_txt_exp.text = "0/0";
            return;
        }


        // At the level cap the bar is full and reads Max, whatever the exp.
        if (dogVO.lvl == dogVO.levelCap)
        {
            m_exp_bar.value = 1f;
            m_txt_exp.text = "Max";
        }
        else
        {
            // Example: exp 30 and next_exp 120 give a bar of 0.25 and the text "30/120".
            m_exp_bar.value = (float)dogVO.exp / (float)dogVO.next_exp;
            m_txt_exp.text = dogVO.exp + "/" + dogVO.next_exp;
        }


        if (mFoodsDic.Count == 0)
        {
            m_preview_card.SetActive(false);
            return;
        }

        m_preview_card.SetActive(true);
        int newExp = dogVO.exp;
        int costAll = 0;
        int cost = 0;
        foreach (Object item in mFoodsDic.Values)
        {
            CardVO foodVO = item as CardVO;
            cost = foodVO.raw_coin;
            // Each material adds floor(raw_coin * 0.5 * (q - 1) + raw_coin * 0.5 * q), where q is
            // the main card's quality. Example: raw_coin 100 and q 3 give 100 + 150 = 250.
            costAll += Mathf.FloorToInt((float)(cost * 0.5 * (dogVO.localVO.quality - 1) + cost * 0.5 * dogVO.localVO.quality));
            // A material gives its base raw_exp plus the exp it has already gathered.
            newExp += foodVO.raw_exp + foodVO.exp;
        }

        m_txt_cost.text = costAll.ToString();

        // Simulates levelling without changing dogVO. Each step subtracts next_exp and builds a
        // fresh VO for the next level from static data, and it stops below next_exp or at the cap.
        // Example: 30 + 200 = 230 against next_exp 120 gives the next level with 110 left; if that
        // level needs 150, it stops at 110/150.
        CardVO newVO = dogVO;
        while (newExp >= newVO.next_exp && newVO.lvl < newVO.levelCap)
        {
            newExp -= newVO.next_exp;
            newVO = mStaticModel.InitCardVoByIdAndLvSuperLv(newVO.id, newVO.lvl + 1, newVO.superLv);
        }

        // Exp left over at the cap is not shown.
        if (newVO.lvl == newVO.levelCap)
        {
            m_exp_bar.value = 1f;
            m_txt_exp.text = "Max";
        }
        else
        {
            m_exp_bar.value = (float)newExp / (float)newVO.next_exp;
            m_txt_exp.text = newExp + "/" + newVO.next_exp;
        }

        // The [ff0000] tag is an NGUI colour code that shows the new value in red.
        m_txt_preview_lvl.text = dogVO.lvl + "->[ff0000]" + newVO.lvl;
        m_txt_preview_at.text = dogVO.at + "->[ff0000]" + newVO.at;
        m_txt_preview_hp.text = dogVO.hp + "->[ff0000]" + newVO.hp;

        // Scans from the last skill down and shows the highest-index skill whose unlock level was
        // above the old level and at or below the new one. Example: unlock levels [1, 10, 20], old
        // level 8 and new level 22 give skill 2. superSkills is used when present, otherwise the
        // base skills, and both read unlockSkillList at the same index.
        string skillPre = "无";
        if (newVO.superSkills != null)
        {
            for (int i = newVO.superSkills.Count - 1; i >= 0; i--)
            {
                CardSkillBaseStaticVO skillVO = newVO.superSkills[i];
                if (dogVO.localVO.unlockSkillList[i] > dogVO.lvl && newVO.localVO.unlockSkillList[i] <= newVO.lvl)
                {
                    skillPre = skillVO.name;
                    break;
                }
            }
        }
        else
        {
            for (int i = newVO.localVO.baseSkills.Count - 1; i >= 0; i--)
            {
                CardSkillBaseStaticVO skillVO = newVO.localVO.baseSkills[i];
                if (dogVO.localVO.unlockSkillList[i] > dogVO.lvl && newVO.localVO.unlockSkillList[i] <= newVO.lvl)

                {
                    skillPre = skillVO.name;
                    break;
                }
            }
        }

        m_txt_preview_skill.text = skillPre;

    }

    /// <summary>
    /// For runes, the static localVO.exp is the exp needed for the next level, and 0 stands for max
    /// level.
    /// </summary>
    void previewRune()
    {
        m_txt_cost.text = "0";

        RuneVO dogVO = mDog as RuneVO;
        if (mDog == null)
        {
            m_preview_rune.SetActive(false);
            m_exp_bar.value = 0;
            m_txt_exp.text = "0/0";
            return;
        }

        if (dogVO.localVO.exp == 0)
        {
            m_exp_bar.value = 1f;
            m_txt_exp.text = "Max";
        }
        else
        {
            m_exp_bar.value = (float)dogVO.exp / (float)dogVO.localVO.exp;
            m_txt_exp.text = dogVO.exp + "/" + dogVO.localVO.exp;
        }

        if (mFoodsDic.Count == 0)
        {
            m_preview_rune.SetActive(false);
            return;
        }


        m_preview_rune.SetActive(true);
        int newExp = dogVO.exp;
        int costAll = 0;
        int cost = 0;
        foreach (Object item in mFoodsDic.Values)
        {
            RuneVO foodVO = item as RuneVO;
            cost = foodVO.localVO.raw_coin;
            // Each material adds floor(raw_coin + raw_coin * 0.2 * (q - 1)), where q is the main
            // rune's quality. Example: raw_coin 100 and q 3 give 140.
            costAll += Mathf.FloorToInt((float)(cost + cost * 0.2 * (dogVO.localVO.quality - 1)));
            newExp += foodVO.localVO.raw_exp + foodVO.exp;
        }
        m_txt_cost.text = costAll.ToString();

        RuneStaticVO newVO = dogVO.localVO;
        // Walks the static rune table by the key id + "_" + level and stops at level 4 or when the
        // exp runs short. Example: id 7 at level 2 looks up "7_3". Every level on the way must
        // exist in runeStaticDic, because the indexer throws on a missing key.
        while (newExp >= newVO.exp && newVO.lvl < 4)
        {
            newExp -= newVO.exp;
            newVO = mStaticModel.runeStaticDic[newVO.id + "_" + (newVO.lvl + 1)];
        } 
        if (newVO.exp == 0)
        {
            m_exp_bar.value = 1f;
            m_txt_exp.text = "Max";
        }
        else
        {
            m_exp_bar.value = (float)newExp / (float)newVO.exp;
            m_txt_exp.text = newExp + "/" + newVO.exp;
        }

        m_txt_preview_rune_lvl.text = dogVO.lvl + "->[ff0000]" + newVO.lvl; ;

        string skillPre = "无";
        // The skill text is the new static name followed by the new level, and it is shown only
        // when the level rises.
        if (newVO.lvl > dogVO.lvl)
        {
            skillPre = newVO.name+newVO.lvl;
        }

        m_txt_preview_rune_skill.text = skillPre;

    }

}

/*
 * Drives the adventure window. It asks the AdventureModel for data and, when
 * mv_get_advent_data_back arrives, rebuilds eight chapter items. A random enemy reply rolls a dice
 * animation and then marks the item matching the model's fight value, and a fight reply switches
 * to the mobility window. Adding attempts takes two steps: a button chooses one or all and asks
 * for the cost, the cost notice opens a confirmation, and a confirmed choice asks to add. While
 * the window is shown, a coroutine counts the model's cd down once per second and requests data
 * again when it reaches zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System;

public class AdventureMediator : GWindow, INoticeResponder
{
    #region INoticeResponder
    /// <summary>
    /// These are the notice names this window answers. NotifyHandler switches on the same strings,
    /// so a name added here needs a matching case there.
    /// </summary>
    private IList<string> _noticeList = new List<string> 
    {
        "mv_get_advent_data_back",
        "mv_get_random_emeny_data_back",
        "mv_get_advent_firght_back",
        "mv_add_advent_times_cost",
        "mv_add_advent_times"
    };

    private AdventureModel mAdventureModel;

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_advent_data_back":
                initPage();
                break;
            case "mv_get_random_emeny_data_back":
                randomEmeny();
                break;
            case "mv_get_advent_firght_back":
                GetGhostShipBack();
                break;
            case "mv_add_advent_times_cost":
                // The body is unboxed straight to int, so this notice must carry an int cost.
                onAddTimesCost((int)note.Body);
                break;
            case "mv_add_advent_times":
                onAddTimes();
                break;
        }
    }

    private void onAddTimes()
    {
        // Attempts are shown against a fixed maximum of ten, the same limit RefreshCD uses to stop
        // the countdown.
        m_txt_times.text = mAdventureModel.times.ToString() + "/10";
        ShowTip.CallShowTip(null, Lang.Get(Lang.add_advent_times_succ), false);
    }

    private void onAddTimesCost(int cost)
    {
        string showstr = string.Empty;
        // mCurrentType was set by the add-one or add-all click that asked for this cost. For any
        // other value the label stays empty.
        if (EAddType.one == mCurrentType)
        {
            showstr = "【增加一次探宝机会】";
        }
        else if (EAddType.all == mCurrentType)
        {
            showstr = "【增加十次探宝机会】";
        }

        Confirm.ShowConfirm(callBackCost, showstr, "需要花费 " + cost.ToString());
    }

    /// <summary>
    /// Receives the confirm result, and only 1 goes ahead. The enum's value is sent as the request
    /// type, 0 for one and 1 for all, matching the argument sent when the cost was asked.
    /// </summary>
    private void callBackCost(int isOk)
    {
        if (1 == isOk)
        {
            this.mAdventureModel.DoGetAddAdventTimesAsk((int)mCurrentType);
        }
    }

    //调用战斗返回
    private void GetGhostShipBack()
    {
        // Looks up the item at the model's fight index and clears its fight mark before leaving.
        // fight must be a key from 1 to 8 created by initPage, or the dictionary indexer throws
        // KeyNotFoundException.
        if (mAdventureModel.ghostShip != null)
        {
            AdventureItem item = mAdventureItemDic[this.mAdventureModel.fight];
            item.vo.isFight = false;
            mAdventureItemDic[this.mAdventureModel.fight].vo = item.vo;

            Common.ui.SwitchWin("UI/Map/MobilityWin");
        }
    }

    //设置随机敌人返回
    private void randomEmeny()
    {
        // Shows the dice and starts its frame-driven roll. DiceAnim calls oncallDice when the roll
        // ends, which sets the final face and lets a click hide the dice.
        m_s_dice.gameObject.SetActive(true);
        m_s_dice.GetComponent<DiceAnim>().isupdate = true;
        m_s_dice.callbackDice = new MyTools.CallBack(oncallDice);
    }

    //初始化页面
    private void initPage()
    {
        // cd is in seconds, and TimeSpan formatting turns, for example, 75 into 00:01:15.
        m_txt_cd.text = TimeSpan.FromSeconds(mAdventureModel.cd).ToString();
        m_txt_times.text = mAdventureModel.times.ToString() + "/10";
        // Clearing the dictionary and destroying old children first lets a repeated data reply
        // rebuild the list without duplicate keys in Add.
        mAdventureItemDic.Clear();
        MyTools.DestroyChildren(frightlist);
        // Items are keyed 1 to 8, the same numbers as the model's chapter and fight values, so
        // other methods index the dictionary with those values directly.
        for (int i = 1; i <= 8; i++)
        {
            GameObject obj = Common.res.AddChildLocal(frightlist, "UI/Map/AdventureItem");
            AdventureItem item = obj.GetComponent<AdventureItem>();
            AdventItemVO vo = new AdventItemVO();
            // Every item's button goes to the same handler, which asks for a fight without passing
            // which item was clicked.
            UIEventListener.Get(item.m_btn_fright).onClick += onfrightClick;

            // An item is unlocked when the model's chapter is at least its index; for example,
            // chapter 3 unlocks items 1 to 3. Otherwise isLocked keeps whatever AdventItemVO
            // starts with.
            if (mAdventureModel.chapter >= i)
            {
                vo.isLocked = false;
            }
            vo.bg = i;
            switch (i)
            {
                case 1:
                    vo.title = Lang.Get(Lang.map_advent_title_1);
                    vo.chapter = "章节2";
                    vo.direction = "航向：东";
                    break;
                case 2:
                    vo.title = Lang.Get(Lang.map_advent_title_2);
                    vo.chapter = "章节3";
                    vo.direction = "方向：东南";
                    break;
                case 3:
                    vo.title = Lang.Get(Lang.map_advent_title_3);
                    vo.chapter = "章节4";
                    vo.direction = "方向：西";
                    break;
                case 4:
                    vo.title = Lang.Get(Lang.map_advent_title_4);
                    vo.chapter = "章节5";
                    vo.direction = "方向：西南";
                    break;
                case 5:
                    vo.title = Lang.Get(Lang.map_advent_title_5);
                    vo.chapter = "章节7";
                    vo.direction = "方向：南";
                    break;
                case 6:
                    vo.title = Lang.Get(Lang.map_advent_title_6);
                    vo.chapter = "章节8";
                    vo.direction = "方向：西北";
                    break;
                case 7:
                    vo.title = Lang.Get(Lang.map_advent_title_7);
                    vo.chapter = "章节9";
                    vo.direction = "方向：北";
                    break;
                case 8:
                    vo.title = Lang.Get(Lang.map_advent_title_8);
                    vo.chapter = "章节11";
                    vo.direction = "方向：东北";
                    break;
            }

            if (mAdventureModel.fight == i)
            {
                vo.isFight = true;
            }
            item.vo = vo;

            mAdventureItemDic.Add(i, item);
        }

        // Asks the UIGrid to lay out the newly added children.
        frightlist.GetComponent<UIGrid>().repositionNow = true;
    }

    #endregion

    public UnityEngine.GameObject m_btn_advent;
    public UnityEngine.GameObject m_btn_back;
    public UnityEngine.GameObject frightlist;
    public UILabel m_txt_cd;
    public UILabel m_txt_times;
    public DiceAnim m_s_dice;

    private bool isPlaying = false;

    private int minute = 0;
    private int second = 0;

    private Dictionary<int, AdventureItem> mAdventureItemDic;

    public GameObject m_btn_add_one;
    public GameObject m_btn_add_all;

    /// <summary>
    /// The integer values are the request type passed in callBackCost, so renumbering them changes
    /// what is sent.
    /// </summary>
    public enum EAddType
    { 
        one = 0,
        all = 1
    }
    private EAddType mCurrentType = EAddType.one;

    /// <summary>
    /// Fetches the shared model and wires the buttons once per instance. The two add buttons use =
    /// and so replace any earlier handler, while the others use +=.
    /// </summary>
    private void Awake()
    {
        mAdventureModel = Common.facade.RetrieveModel("AdventureModel") as AdventureModel;

        mAdventureItemDic = new Dictionary<int, AdventureItem>();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_advent).onClick += onAdventClick;
        UIEventListener.Get(m_s_dice.gameObject).onClick += onHideDice;
        UIEventListener.Get(m_btn_add_one).onClick = onAddOneTimeClick;
        UIEventListener.Get(m_btn_add_all).onClick = onAddAllTimeClick;
    }

    private void onAddOneTimeClick(GameObject go)
    {
        mCurrentType = EAddType.one;
        mAdventureModel.DoGetAddAdventTimesCostAsk(0);
    }

    private void onAddAllTimeClick(GameObject go)
    {
        mCurrentType = EAddType.all;
        mAdventureModel.DoGetAddAdventTimesCostAsk(1);
    }

    /// <summary>
    /// Closes the dice only after oncallDice has set isPlaying, so clicks during the roll are
    /// ignored.
    /// </summary>
    private void onHideDice(GameObject go)
    {
        if (isPlaying)
        {
            isPlaying = false;
            this.m_s_dice.gameObject.SetActive(false);
            Common.facade.SendNotification("gevent", EGuideEvent.CloseDice);
        }
    }

    private void onfrightClick(GameObject go)
    {
        mAdventureModel.DoGetAdventFirghtAsk();
        Common.facade.SendNotification("gevent", EGuideEvent.GhostShipGotoFight);
    }

    private void onAdventClick(GameObject go)
    {
        mAdventureModel.DoGetRandomEmenyAsk();
        Common.facade.SendNotification("gevent", EGuideEvent.GhostShipStart);
    }

    //命中
    private void oncallDice()
    {
        // Runs when the dice roll ends. It clears the fight mark on items 1 to chapter and then
        // sets it on the item at fight, so among those only that item stays marked. chapter must
        // not exceed 8, the highest key.
        Common.facade.SendNotification("gevent", EGuideEvent.GhostShipExplore);

        for (int i = 1; i <= this.mAdventureModel.chapter; i++)
        {
            AdventureItem item = mAdventureItemDic[i];

            if (item.vo.isFight)
            {
                item.vo.isFight = false;
            }
            mAdventureItemDic[i].vo = item.vo;
        }

        // The face shown is fight + 4 as a sprite name; for example, fight 3 gives sprite "7".
        // During the roll the faces cycle through "1" to "4".
        m_s_dice.GetComponent<UISprite>().spriteName = (mAdventureModel.fight + 4).ToString();

        AdventureItem fighting = mAdventureItemDic[this.mAdventureModel.fight];
        fighting.vo.isFight = true;
        mAdventureItemDic[this.mAdventureModel.fight].vo = fighting.vo;
        m_txt_times.text = mAdventureModel.times.ToString() + "/10";
        // Lets onHideDice close the dice on the next click.
        isPlaying = true;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
        Common.facade.SendNotification("gevent", EGuideEvent.Back);
    }

    /// <summary>
    /// Hides any leftover dice, requests fresh data, which is answered through
    /// mv_get_advent_data_back, and starts the countdown.
    /// </summary>
    public override void OnShow(object data)
    {
        m_s_dice.gameObject.SetActive(false);
        mAdventureModel.DoGetAdventDataAsk();
        // Started by name, so StopCoroutine("RefreshCD") in OnHide stops it before the next
        // OnShow starts a fresh loop.
        StartCoroutine("RefreshCD");
        Common.facade.SendNotification("gevent", EGuideEvent.GhostShipDes);
    }

    /// <summary>
    /// Undoes the state OnShow set up. Items are destroyed and the dictionary cleared together so
    /// the next initPage starts empty, the coroutine stops, and the add type returns to one.
    /// </summary>
    public override void OnHide()
    {
        m_txt_cd.text = string.Empty;
        second = minute = 0;
        isPlaying = false;
        MyTools.DestroyChildren(frightlist);
        mAdventureItemDic.Clear();
        StopCoroutine("RefreshCD");
        mCurrentType = EAddType.one;
        Common.res.UnloadUnusedAssets();//释放不用的资源
    }

    /// <summary>
    /// Ticks once per second while the window is shown. Below ten attempts it decrements the
    /// model's cd and shows it; at 0 it asks for data instead and keeps asking each second until a
    /// reply changes cd or times. At ten or more it shows 00:00:00 and leaves cd alone.
    /// </summary>
    private IEnumerator RefreshCD()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);

            if (mAdventureModel.times < 10)
            {
                if (0 == mAdventureModel.cd)
                {
                    mAdventureModel.DoGetAdventDataAsk();
                }
                else
                {
                    mAdventureModel.cd -= 1;
                    m_txt_cd.text = TimeSpan.FromSeconds(mAdventureModel.cd).ToString();
                }
            }
            else
            {
                m_txt_cd.text = TimeSpan.FromSeconds(0).ToString();
            }
        }
    }
}

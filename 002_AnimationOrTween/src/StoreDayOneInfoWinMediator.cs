/*
 * Drives a store detail window with only a single-draw button. When shown, it asks the store model
 * for the selected item. Once the mv_get_store_item_info_succ notification arrives,
 * onStoreItemInfoSucc fills the labels, the title texture, the draw button state, a looping strip
 * of card thumbnails and a list of info lines whose card names can be clicked. The draw button
 * compares the player's balance for the item's cost type with the single-draw cost, then either
 * opens the draw window or shows a top-up prompt. AddLabel writes card names as colored spans, and
 * addLink pairs each span with that line's ECollider list. OnHide stops the strip and clears every
 * piece of per-show state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;


/// <summary>
/// NotificationList and NotifyHandler form the INoticeResponder pair, and only the two names in
/// _noticeList are handled.
/// </summary>
public class StoreDayOneInfoWinMediator : GWindow, INoticeResponder
{
    private StoreModel mStoreModel;
    private StaticDataModel mStaticDataModel;


    //========== Unity界面组件申明 ==========		
    public GameObject m_btn_back;
    public GameObject m_btn_pay;
    public GameObject m_btn_one;

    public UITexture m_t_pagename;
    public UILabel m_txt_title;
	public UILabel m_txt_cost;
	public UILabel m_txt_fourrate;
	public UILabel m_txt_fiverate;
	public UILabel m_txt_reward;
    public UILabel m_txt_expanddes;


    PlayerModel mPlayerModel;

    public UIDraggablePanel m_drag_panel;
    public GameObject grid;

    /// <summary>
    /// Thumbnails in creation order; ShowCard indexes into it to choose which card moves to the far
    /// end of the strip.
    /// </summary>
    List<SmallCardBase> listCard;
    public GameObject cgrid;

    public UILabel m_txt_jb;
    public UILabel m_txt_bl;
    public UILabel m_txt_smk;

    //========== “私有”成员变量定义 ==========
    private string costtype = string.Empty;


    //该Mediator所关注的所有的消息，返回消息名字列表
    private IList<string> _noticeList = new List<string>
    {
        "mv_get_store_item_info_succ",
        "mv_player_props_update_succ"
    };
    /// <summary>
    /// Count of finished scroll steps of the card strip; OnHide sets it back to 0 so a new show
    /// starts from the first card.
    /// </summary>
    private int curpos;
    /// <summary>
    /// Index of the card that ShowCard last moved to the end of the strip.
    /// </summary>
    private int cid;
    /// <summary>
    /// Local y for the next info line; it starts at 0 and goes negative as lines stack downward.
    /// </summary>
    private float mTotalHeight;


    //类构造函数
    public StoreDayOneInfoWinMediator()
    {


    }



    /// <summary>
    /// Looks up the three models once and wires the buttons; every later handler reads these models
    /// without null checks.
    /// </summary>
    private void Awake()
    {
        mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        listCard = new List<SmallCardBase>();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_pay).onClick += onPayClick;
        UIEventListener.Get(m_btn_one).onClick += onOneClick;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallWin");
    }

    private void onPayClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }

    private void onOneClick(GameObject go)
    {
        // islower(0) checks against the single-draw cost. When the balance is short, the prompt is
        // chosen by the cost label that onStoreItemInfoSucc set, and the draw window is not
        // opened.
        if (islower(0))
        {
            switch (costtype)
            {
                // Cost type 1: confirming the alert leads to the exchange window through
                // onbeiliBack.
                case "金币":
                   Alert.ShowAlert(onbeiliBack, Lang.Get(Lang.need_beili_tip), false);
                    break;
                // Cost type 2: confirming the alert leads to MallBuyWin through oncoinBack.
                case "魔晶":
                    Alert.ShowAlert(oncoinBack, Lang.Get(Lang.need_coin_tip), false);
                    break;
                // Cost type 3 only shows a tip, with no window to switch to.
                case "卷轴":
                    ShowTip.CallShowTip(null, Lang.Get(Lang.need_card_tip), false);
                    break;
            }
            return;
        }
        // 0 selects the single draw, matching the islower(0) check above.
        Common.ui.SwitchWin("UI/Store/MallCardInfoWin", 0);
    }
    /// <summary>
    /// Alert callback: only 1 (confirm) switches windows; any other value leaves this window open.
    /// </summary>
    private void oncoinBack(int isOk)
    {
        if (isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/MallBuyWin");
        }
    }
    private void onbeiliBack(int isOk)
    {
        if (isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/CoinExchangeWin", 100);
        }
    }

    /// <summary>
    /// Returns true when the player's balance for the item's cost type is below the cost. Type 0
    /// uses onecost and any other type uses allcost. Example: costtype 2, onecost 300 and rmb 250
    /// give true. An unknown costtype leaves result false, so the draw goes ahead with no balance
    /// check.
    /// </summary>
    private bool islower(int type)
    {
        bool result = false;
        int num = type == 0 ? mStoreModel.storeInfoVo.onecost : mStoreModel.storeInfoVo.allcost;

        switch (mStoreModel.storeInfoVo.costtype)
        {
            case 1:
                if (mPlayerModel.playerVO.coin < num)
                {
                    result = true;
                }
                break;
            case 2:
                if (mPlayerModel.playerVO.rmb < num)
                {
                    result = true;
                }
                break;
            case 3:
                if (mPlayerModel.playerVO.lifeCard < num)
                {
                    result = true;
                }
                break;
        }
        return result;
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// The item reply rebuilds the whole view, while a props update only refreshes the three
    /// balance labels without refetching the item.
    /// </summary>
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_store_item_info_succ":
                onStoreItemInfoSucc();
                break;
            case "mv_player_props_update_succ":
                setInfo();
                break;
        }
    }

    /// <summary>
    /// Fills every panel from the model's current storeInfoVo. costtype is set first because both
    /// the cost text and later click prompts use it; an unknown vo.costtype keeps the previous
    /// label.
    /// </summary>
    private void onStoreItemInfoSucc()
    {
        StoreInfoVO vo = mStoreModel.storeInfoVo;
        switch (vo.costtype)
        {
            case 1:
                costtype = "金币";
                break;
            case 2:
                costtype = "魔晶";
                break;
            case 3:
                costtype = "卷轴";
                break;
        }
        m_txt_title.text = vo.title;
        m_txt_reward.text = "每次获得" + vo.rewardnum + "张全局卡牌\n坚持就是胜利！";
        m_txt_cost.text = "单抽花费 [ff0000]" + vo.onecost + costtype + "[-]";
        m_txt_fourrate.text = "当前四星卡附加暴率:[ff0000]x" + vo.fourrate + "[-]倍";
        m_txt_fiverate.text = "当前五星卡附加暴率:[ff0000]x" + vo.fiverate + "[-]倍";
        // The data carries line breaks as a backslash followed by n, and these become real
        // newlines for the label.
        m_txt_expanddes.text = vo.expanddes.Replace("\\n", "\n");
        // The title texture loads through a callback, and its object is shown only once the
        // texture has arrived; OnHide hides it again.
        Common.res.GetTitle(vo.pagename, delegate(UnityEngine.Object asset)
        {
            m_t_pagename.mainTexture = asset as UnityEngine.Texture;
            m_t_pagename.MakePixelPerfect();
            m_t_pagename.gameObject.SetActive(true);
        });
        setBtn();
        initChatPanel();
        initCardPanel();
    }
    /// <summary>
    /// Rebuilds the thumbnail strip from cIdLists, one SmallCardBase per id in list order, after
    /// moving the strip back to x 0. Scrolling starts only with two or more cards; with one card or
    /// none the strip stays still.
    /// </summary>
    void initCardPanel()
    {
        listCard.Clear();
        MyTools.DestroyChildren(cgrid);
        cgrid.transform.localPosition = Vector3.zero;
        for (int i = 0; i < mStoreModel.storeInfoVo.cIdLists.Count; i++)
        {
            CardVO cardvo = mStaticDataModel.InitCardVoById(mStoreModel.storeInfoVo.cIdLists[i]);
            GameObject cardItem = Common.res.AddChildLocal(cgrid, "UI/Card/SmallCardBase");
            SmallCardBase cardbase = cardItem.GetComponent<SmallCardBase>();
            cardbase.vo = cardvo;
            UIEventListener.Get(cardItem).onClick += onGetCardClick;
            listCard.Add(cardbase);
        }
        cgrid.GetComponent<UIGrid>().repositionNow = true;
        if (listCard.Count > 1)
        {
            // Started by name so that OnHide can stop it with StopCoroutine("ShowCard"), which in
            // Unity only stops coroutines started by name.
            StartCoroutine("ShowCard");
        }
    }

    /// <summary>
    /// Opens the large card popup for a clicked thumbnail; a thumbnail with no vo does nothing.
    /// </summary>
    private void onGetCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }
    /// <summary>
    /// Endless carousel: every 5 seconds the strip tweens 160 units further left. Once curpos
    /// reaches listCard.Count - 1, card cid is moved to x 160 * (curpos + 1) so the loop continues.
    /// Example with 3 cards: after two steps curpos is 2, cid is (2 - 2) % 3 = 0, and card 0 moves
    /// to x 480, which the next tween to -480 brings in. The curpos check skips the negative C#
    /// remainders that come before the first wrap.
    /// </summary>
    private IEnumerator ShowCard()
    {
        while (true)
        {
            Vector3 lastVer = new Vector3((160) * (-(curpos + 1)), 0f, 0f);
            TweenPosition tween = TweenPosition.Begin(cgrid, 5f, lastVer);
            // The wait matches the 5 second tween, so each step ends before the next target is
            // set.
            yield return new WaitForSeconds(5f);
            curpos++;
            cid = (curpos - (listCard.Count - 1)) % listCard.Count;
            if (curpos > listCard.Count - 2)
            {
                listCard[cid].transform.localPosition = new Vector3((160) * (curpos + 1), 0f, 0f);

            }
        }
    }
    /// <summary>
    /// Clears the info list and restarts stacking at y 0; wait() adds the lines one frame later.
    /// </summary>
    void initChatPanel()
    {
        m_drag_panel.ResetPos();
        MyTools.DestroyChildren(grid);
        mTotalHeight = 0;
        StartCoroutine(wait());
    }

    /// <summary>
    /// Yielding 0 delays one frame, then AddLabel runs for each entry of showInfoList in order.
    /// </summary>
    private IEnumerator wait()
    {
        yield return 0;
        for (int i = 0; i < mStoreModel.storeInfoVo.showInfoList.Count; i++)
        {
            AddLabel(mStoreModel.storeInfoVo.showInfoList[i]);
        }
    }
    /// <summary>
    /// ECollider entries for the line being built, in the order their card markers appear.
    /// </summary>
    List<ECollider> listECollider = new List<ECollider>();
    void AddLabel(string info)
    {
        // Replaced on every line, so it only ever holds the current line's links. addLink keeps its
        // own reference to this line's list before waiting, so its pairing relies on this order.
        listECollider = new List<ECollider>();
        GameObject itemGm = Common.res.AddChildLocal(grid, "UI/Store/StoreLabelItem");
        UILabel itemLabel = itemGm.GetComponent<UILabel>();

        string str = string.Empty;
        string newStr = string.Empty;
        // Card markers are "{c:" followed by digits; a line with no marker is shown unchanged.
        string pattern = "{c:\\d+";
        ECollider ecVo;
        MatchCollection mc = Regex.Matches(info, pattern);
        if (mc.Count == 0)
        {
            str = info;
        }
        else
        {
            for (int i = 0; i < mc.Count; i++)
            {
                // The text before the marker is taken from the shrinking remainder in info, so
                // IndexOf finds the current match first.
                str += info.Substring(0, info.IndexOf(mc[i].Value));
                ecVo = new ECollider();
                int p = mc[i].Value.IndexOf(":");
                // The digits after the colon are the card id. The card's name replaces the marker
                // inside a [0d92e7] color span, and the id goes into a new ECollider in the same
                // order.
                int id = int.Parse(mc[i].Value.Substring(p + 1));
                CardVO vo = mStaticDataModel.InitCardVoById(id);
                ecVo.id = id.ToString();
                ecVo.type = "c";
                newStr = "[0d92e7]" + vo.localVO.name + "[-]";
                str += newStr;
                listECollider.Add(ecVo);
                // One character past the marker is skipped. Example: in "Get {c:12} now" the match
                // "{c:12" is at 4 with length 5, so the remainder starts at 4 + 1 + 5 = 10. That
                // drops the '}' and leaves " now" to follow the colored name.
                info = info.Substring(info.IndexOf(mc[i].Value) + 1 + mc[i].Value.Length);
            }
            str += info;
        }

        itemLabel.text = str;
        itemGm.transform.localPosition = new Vector3(0, mTotalHeight, 0);

        mTotalHeight -= itemLabel.printedSize.y + 10;
        // Lets a drag that starts on a line move the draggable panel.
        itemGm.AddComponent<UIDragPanelContents>();
        // Started only after the text is set, so addLink reads the finished line.
        StartCoroutine(addLink(itemLabel));
    }
    /// <summary>
    /// For each colored name span i, sets one ruler label to the line's text before the span and
    /// the other to the text through it. After waiting a frame, it passes the line, both rulers,
    /// links[i] and onItemClick to MyTools.pushLink. Span i pairs with the i-th ECollider from
    /// AddLabel, and the pattern only matches spans with no whitespace. Both rulers are destroyed
    /// after the last span.
    /// </summary>
    private IEnumerator addLink(UILabel label)
    {
        List<ECollider> links = listECollider;
        string content = label.text;
        string str = string.Empty;
        string newStr = string.Empty;
        GameObject itemruler = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_start = itemruler.GetComponent<UILabel>();
        GameObject itemruler1 = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_end = itemruler1.GetComponent<UILabel>();
        string pattern = "\\[0d92e7\\]\\S+?\\[-\\]";
        ECollider ecVo = new ECollider();
        MatchCollection mc = Regex.Matches(content, pattern);
        for (int i = 0; i < mc.Count; i++)
        {
            // str is always a prefix of content, so searching from str.Length finds span i after
            // the earlier ones, even when the same card name repeats.
            str += content.Substring(str.Length, content.IndexOf(mc[i].Value, str.Length) - str.Length);
            label_start.text = str;
            ecVo = links[i];
            newStr = mc[i].Value;
            str += newStr;
            label_end.text = str;
            // One frame passes after the ruler texts change, before pushLink is given the rulers.
            yield return 0;
            MyTools.pushLink(label, label_start, label_end, ecVo, onItemClick);

        }
        MyTools.Destroy(label_start.gameObject);
        MyTools.Destroy(label_end.gameObject);
    }

    /// <summary>
    /// Reads the ECollider from the clicked object's EmptyCollider. Only type "c" is handled, and
    /// the card popup opens only when the id resolves to a card.
    /// </summary>
    private void onItemClick(GameObject go)
    {
        ECollider ecVo = go.GetComponent<EmptyCollider>().ecollider;
        switch (ecVo.type)
        {
            case "c":
                CardVO vo1 = mStaticDataModel.InitCardVoById(int.Parse(ecVo.id));
                if (vo1 != null)
                {
                    Common.ui.OpenPopUpWin("UI/Card/BigCardWin", vo1, false);
                }
                break;

        }
    }

    /// <summary>
    /// The draw button turns off once the used single and multi draws reach maxtimes. Example:
    /// maxtimes 10 with 6 multi and 4 single draws used gives 10 &lt;= 10, so it is disabled.
    /// </summary>
    void setBtn()
    {
        if(mStoreModel.storeInfoVo.maxtimes <= mStoreModel.storeInfoVo.curalltimes + mStoreModel.storeInfoVo.curonetimes)
        {
            m_btn_one.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            m_btn_one.GetComponent<UIImageButton>().isEnabled = true;
        }
    }
    /// <summary>
    /// Refreshes the three balance labels from playerVO; it runs on show and on each props update.
    /// </summary>
    private void setInfo()
    {
        m_txt_bl.text = MyTools.NumFormat(mPlayerModel.playerVO.coin);
        m_txt_jb.text = MyTools.NumFormat(mPlayerModel.playerVO.rmb);
        m_txt_smk.text = MyTools.NumFormat(mPlayerModel.playerVO.lifeCard);
    }
    /// <summary>
    /// data, when present, is the store item id and must be an int; null keeps the previous curId.
    /// The balances are set at once, while the panels wait for onStoreItemInfoSucc.
    /// </summary>
    public override void OnShow(object data)
    {
        

        cgrid.transform.localPosition = Vector3.zero;
        if (data != null)
        {
            mStoreModel.curId = (int)data;
        }
        mStoreModel.DoGetStoreItemInfoBackAsk(mStoreModel.curId);
        this.setInfo();
    }
    /// <summary>
    /// Undoes per-show state so the next OnShow starts fresh. It hides and clears the title
    /// texture, stops the scroll and its tween, empties both grids and lists, and zeroes the scroll
    /// counters, the stacking height and the cost label.
    /// </summary>
    public override void OnHide()
    {
        m_t_pagename.gameObject.SetActive(false);
        m_t_pagename.gameObject.SetActive(false);
        m_t_pagename.mainTexture = null;
        if (this.cgrid.gameObject.GetComponent<TweenPosition>() != null)
        {
            this.cgrid.gameObject.GetComponent<TweenPosition>().enabled = false;
        }
        StopCoroutine("ShowCard");
        MyTools.DestroyChildren(grid);
        MyTools.DestroyChildren(this.cgrid);
        this.cgrid.transform.localPosition = Vector3.zero;
        listCard.Clear();
        listECollider.Clear();
        mTotalHeight = 0;
        costtype = string.Empty;
        curpos = 0;
        cid = 0;

    }
}

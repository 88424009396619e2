/*
 * Drives a store exchange window. Showing it asks the store model for the current item's info, and
 * the reply notification fills the cost, reward and limit labels. The same reply lays out
 * announcement lines with clickable card names and fills a card strip that a looping coroutine
 * slides sideways. The single and batch buttons compare the player's balance with the price in the
 * item's cost type before sending an exchange request, and otherwise offer a top-up or exchange
 * window. State lives in the store model's storeInfoVo and a few position fields, which OnHide
 * resets so the next show starts from zero.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
public class CoinExchangeWinMediator : GWindow, INoticeResponder
{
    private StoreModel mStoreModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;
    public GameObject m_btn_back;
    public GameObject m_btn_pay;
    public GameObject m_btn_one;
    public GameObject m_btn_all;
    public UILabel m_txt_title;
    public GameObject m_all;
    public UILabel m_txt_cost;
    public UILabel m_txt_reward;
    public UILabel m_txt_des;
    public UIDraggablePanel m_drag_panel;
    public GameObject grid;
    private List<SmallCardBase> listCard;
    public GameObject cgrid;
    public UILabel m_txt_jb;
    public UILabel m_txt_bl;
    public UILabel m_txt_smk;
    /// <summary>
    /// Count of finished slide steps in ShowCard. It sets the next tween target and decides which
    /// card wraps to the right; OnHide resets it to 0.
    /// </summary>
    private int curpos;
    /// <summary>
    /// Index into listCard of the card ShowCard last moved to the right end. It only has meaning
    /// once curpos reaches listCard.Count - 1.
    /// </summary>
    private int cid;
    /// <summary>
    /// Y position for the next announcement label. It starts at 0 and falls by each label's printed
    /// height plus 10.
    /// </summary>
    private float mTotalHeight;
    /// <summary>
    /// Notification names this window answers, routed in NotifyHandler.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "mv_get_store_item_info_succ",
        "mv_store_exchange_succ",
        "mv_player_props_update_succ"
    };
    /// <summary>
    /// Display label of the cost type, set from storeInfoVo.costtype in onStoreItemInfoSucc. While
    /// it is empty, a short balance shows no prompt at all, because no case in the button handlers
    /// matches.
    /// </summary>
    private string costtype = string.Empty;
    /// <summary>
    /// Link records for the label AddLabel is building. AddLabel replaces the list for each label
    /// instead of clearing it, because each addLink coroutine keeps a reference to the list that
    /// was current when it started.
    /// </summary>
    private List<ECollider> listECollider = new List<ECollider>();

    /// <summary>
    /// Looks up the three models once and wires the four buttons. Assigning onClick replaces any
    /// earlier handler rather than adding to it.
    /// </summary>
    private void Awake()
    {
        this.mStoreModel = (Common.facade.RetrieveModel("StoreModel") as StoreModel);
        this.mPlayerModel = (Common.facade.RetrieveModel("PlayerModel") as PlayerModel);
        this.mStaticDataModel = (Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel);
        this.listCard = new List<SmallCardBase>();
        UIEventListener.Get(this.m_btn_back).onClick = new UIEventListener.VoidDelegate(this.onBackClick);
        UIEventListener.Get(this.m_btn_pay).onClick = new UIEventListener.VoidDelegate(this.onPayClick);
        UIEventListener.Get(this.m_btn_one).onClick = new UIEventListener.VoidDelegate(this.onOneClick);
        UIEventListener.Get(this.m_btn_all).onClick = new UIEventListener.VoidDelegate(this.onAllClick);
    }

    /// <summary>
    /// Batch exchange. When islower(1) finds the balance short, the prompt depends on the cost
    /// label. Otherwise the daily batch count is raised locally and the label redrawn, then the
    /// request goes out with exchange type 1.
    /// </summary>
    private void onAllClick(GameObject go)
    {
        if (this.islower(1))
        {
            string costType;
            // The 金币 label offers to open this same exchange window, 魔晶 offers the top-up window
            // and 卷轴 only shows a tip. Any other label, including empty, does nothing.
            switch (costType = this.costtype)
            {
                case "金币":
                    Alert.ShowAlert(new Alert.AlertResultHandler(this.onbeiliBack), Lang.Get(Lang.need_beili_tip), false);
                    break;
                default:
                    if (costType == "魔晶")
                    {
                        Alert.ShowAlert(new Alert.AlertResultHandler(this.oncoinBack), Lang.Get(Lang.need_coin_tip), false);
                        break;
                    }
                    if (costType == "卷轴")
                    {
                        ShowTip.CallShowTip(null, Lang.Get(Lang.need_card_tip), false);
                    }
                    break;
            }
        }
        else
        {
            // The local count stops at 5 to match the "/5" in the label, but the request is sent
            // either way. Example: curalltimes 4 becomes 5 and the label reads 5/5.
            if (this.mStoreModel.storeInfoVo.curalltimes < 5)
            {
                this.mStoreModel.storeInfoVo.curalltimes++;
                this.m_txt_des.text = string.Concat(new object[]
                {
                    "单抽次数不限\n每日连抽限制[ff0000]",
                    this.mStoreModel.storeInfoVo.curalltimes,
                    "/5次[-]"
                });
            }
            this.mStoreModel.DoStoreItemExchangeAsk(this.mStoreModel.curId, 1);
            // Runs after the local increment so the batch button greys out as soon as curalltimes
            // + curonetimes reaches maxtimes.
            this.setBtn();
        }
    }

    /// <summary>
    /// Returns true when the player holds less than the price. Type 0 checks onecost and any other
    /// type checks allcost, against coin, rmb or lifeCard for cost types 1, 2 and 3. Example:
    /// allcost 300 with costtype 2 and rmb 250 gives true. An unknown cost type returns false, so
    /// the caller sends the request.
    /// </summary>
    private bool islower(int type)
    {
        bool result = false;
        int num = (type != 0) ? this.mStoreModel.storeInfoVo.allcost : this.mStoreModel.storeInfoVo.onecost;
        switch (this.mStoreModel.storeInfoVo.costtype)
        {
            case 1:
                if (this.mPlayerModel.playerVO.coin < num)
                {
                    result = true;
                }
                break;
            case 2:
                if (this.mPlayerModel.playerVO.rmb < num)
                {
                    result = true;
                }
                break;
            case 3:
                if (this.mPlayerModel.playerVO.lifeCard < num)
                {
                    result = true;
                }
                break;
        }
        return result;
    }

    /// <summary>
    /// Single exchange, with the same balance check and prompts as onAllClick but using onecost.
    /// The request goes out with type 0 and touches neither the daily counter nor the batch button.
    /// </summary>
    private void onOneClick(GameObject go)
    {
        if (this.islower(0))
        {
            string costType;
            switch (costType = this.costtype)
            {
                case "金币":
                    Alert.ShowAlert(new Alert.AlertResultHandler(this.onbeiliBack), Lang.Get(Lang.need_beili_tip), false);
                    break;
                default:
                    if (costType == "魔晶")
                    {
                        Alert.ShowAlert(new Alert.AlertResultHandler(this.oncoinBack), Lang.Get(Lang.need_coin_tip), false);
                        break;
                    }
                    if (costType == "卷轴")
                    {
                        ShowTip.CallShowTip(null, Lang.Get(Lang.need_card_tip), false);
                    }
                    break;
            }
        }
        else
        {
            this.mStoreModel.DoStoreItemExchangeAsk(this.mStoreModel.curId, 0);
        }
    }

    /// <summary>
    /// Alert callback. Only a result of 1 opens the top-up window; any other result leaves this
    /// window as it is.
    /// </summary>
    private void oncoinBack(int isOk)
    {
        if (isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/MallBuyWin");
        }
    }

    /// <summary>
    /// Alert callback for the first cost label. A result of 1 reopens this exchange window.
    /// </summary>
    private void onbeiliBack(int isOk)
    {
        if (isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/CoinExchangeWin", 100, false);
        }
    }

    private void onPayClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallWin");
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    /// <summary>
    /// Routes the three subscribed notifications. The exchange reply's body must be a boxed int, or
    /// the cast throws.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_store_item_info_succ":
                {
                    this.onStoreItemInfoSucc();
                    return;
                }
            case "mv_store_exchange_succ":
                {
                    this.onExchangeSucc((int)note.Body);
                    return;
                }
            case "mv_player_props_update_succ":
                {
                    this.setInfo();
                    return;
                }
        }
    }

    private void onExchangeSucc(int beili)
    {
        ShowTip.CallShowTip(null, "恭喜你获得了" + beili + "金币", false);
    }

    /// <summary>
    /// Rebuilds the whole view from storeInfoVo when the item info arrives. costtype is set first
    /// because the cost labels and the later button prompts read it.
    /// </summary>
    private void onStoreItemInfoSucc()
    {
        StoreInfoVO storeInfoVo = this.mStoreModel.storeInfoVo;
        switch (storeInfoVo.costtype)
        {
            case 1:
                this.costtype = "金币";
                break;
            case 2:
                this.costtype = "魔晶";
                break;
            case 3:
                this.costtype = "卷轴";
                break;
        }
        this.m_txt_title.text = storeInfoVo.title;
        this.m_txt_reward.text = "单抽每次获得[ff0000]" + storeInfoVo.surecard + "[-]";
        this.m_txt_cost.text = string.Concat(new object[]
        {
            "单抽花费 [ff0000]",
            storeInfoVo.onecost,
            this.costtype,
            "[-]"
        });
        // The batch lines are appended only when iscanpickall is 1; otherwise m_all stays hidden
        // and only the single-draw text shows. Example: onecost 100 with costtype 2 puts 100
        // followed by the 魔晶 label in the cost text.
        this.m_txt_des.text = "单抽次数不限";
        this.m_all.SetActive(false);
        if (storeInfoVo.iscanpickall == 1)
        {
            this.m_all.SetActive(true);
            UILabel rewardLabel = this.m_txt_reward;
            rewardLabel.text += "\n连抽必出[ff0000]" + storeInfoVo.allsurecard + "[-]";
            UILabel costLabel = this.m_txt_cost;
            costLabel.text = string.Concat(new object[]
            {
                costLabel.text,
                " 连抽花费 [ff0000]",
                storeInfoVo.allcost,
                this.costtype,
                "[-]"
            });
            UILabel desLabel = this.m_txt_des;
            desLabel.text = desLabel.text + "\n每日连抽限制[ff0000]" + storeInfoVo.curalltimes + "/5次[-]";
        }
        // Order after the labels: batch button state, then the announcement list, then the card
        // strip.
        this.setBtn();
        this.initChatPanel();
        this.initCardPanel();
    }

    /// <summary>
    /// Ids of -1 become a LotteryCard with no click handler and are left out of listCard, so
    /// ShowCard's indices cover only real cards. Example: ids [-1, 7, 9] give three grid children
    /// and a listCard of two.
    /// </summary>
    private void initCardPanel()
    {
        this.listCard.Clear();
        MyTools.DestroyChildren(this.cgrid);
        this.cgrid.transform.localPosition = Vector3.zero;
        for (int i = 0; i < this.mStoreModel.storeInfoVo.cIdLists.Count; i++)
        {
            if (this.mStoreModel.storeInfoVo.cIdLists[i] == -1)
            {
                GameObject gameObject = Common.res.AddChildLocal(this.cgrid, "UI/Card/LotteryCard");
                LotteryCard component = gameObject.GetComponent<LotteryCard>();
                component.SetSpecialCard(1, -1);
            }
            else
            {
                CardVO vo = this.mStaticDataModel.InitCardVoById(this.mStoreModel.storeInfoVo.cIdLists[i]);
                GameObject gameObject = Common.res.AddChildLocal(this.cgrid, "UI/Card/SmallCardBase");
                SmallCardBase component = gameObject.GetComponent<SmallCardBase>();
                component.vo = vo;
                UIEventListener.Get(gameObject).onClick += this.onGetCardClick;
                this.listCard.Add(component);
            }
        }
        // repositionNow asks the UIGrid to lay out the new children on its next update.
        this.cgrid.GetComponent<UIGrid>().repositionNow = true;
        // The slide starts only with two or more real cards, since ShowCard divides by
        // listCard.Count. Stopping by name first keeps a single loop running when the info arrives
        // again.
        if (this.listCard.Count > 1)
        {
            base.StopCoroutine("ShowCard");
            base.StartCoroutine("ShowCard");
        }
    }

    /// <summary>
    /// Endless slide. Every 5 seconds the grid tweens 160 further left. Once curpos reaches
    /// listCard.Count - 1, the card at cid moves to local x 160 * (curpos + 1), so cards keep
    /// arriving from the right.
    /// </summary>
    private IEnumerator ShowCard()
    {
        while (true)
        {
            Vector3 lastVer = new Vector3(-160 * (this.curpos + 1), 0f, 0f);
            TweenPosition tween = TweenPosition.Begin(this.cgrid, 5f, lastVer);
            yield return new WaitForSeconds(5f);
            this.curpos++;
            // Before that point the modulo can be negative: curpos 1 with 3 cards gives -1 in C#.
            // cid is only used inside the check below, where it lies in 0..Count-1. Example with 3
            // cards: curpos 2 gives cid 0, moved to x 480; curpos 3 gives cid 1, moved to x 640.
            this.cid = (this.curpos - (this.listCard.Count - 1)) % this.listCard.Count;
            if (this.curpos > this.listCard.Count - 2)
            {
                this.listCard[this.cid].transform.localPosition = new Vector3((float)(160 * (this.curpos + 1)), 0f, 0f);
            }
        }
    }

    /// <summary>
    /// Opens the large card view only when the clicked card carries data.
    /// </summary>
    private void onGetCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    /// <summary>
    /// Resets the scroll and clears the announcement list and height counter, then fills the list
    /// one frame later through wait.
    /// </summary>
    private void initChatPanel()
    {
        this.m_drag_panel.ResetPos();
        MyTools.DestroyChildren(this.grid);
        this.mTotalHeight = 0f;
        base.StartCoroutine(this.wait());
    }

    /// <summary>
    /// The first yield delays the labels by one frame after the grid was cleared and the panel
    /// reset. Each line then becomes a label through AddLabel, in list order.
    /// </summary>
    private IEnumerator wait()
    {
        yield return 0;
        for (int i = 0; i < this.mStoreModel.storeInfoVo.showInfoList.Count; i++)
        {
            this.AddLabel(this.mStoreModel.storeInfoVo.showInfoList[i]);
        }
        yield break;
    }

    /// <summary>
    /// Replaces markers such as {c:12} with the card's name in the link colour and records one link
    /// entry per marker. It then stacks the label below the previous one and starts addLink to
    /// place click areas over the names.
    /// </summary>
    private void AddLabel(string info)
    {
        this.listECollider = new List<ECollider>();
        GameObject item = Common.res.AddChildLocal(this.grid, "UI/Store/StoreLabelItem");
        UILabel component = item.GetComponent<UILabel>();
        string text = string.Empty;
        string str = string.Empty;
        string pattern = "{c:\\d+";
        MatchCollection matchCollection = Regex.Matches(info, pattern);
        if (matchCollection.Count == 0)
        {
            text = info;
        }
        else
        {
            for (int i = 0; i < matchCollection.Count; i++)
            {
                // Example: "get {c:12} now" matches "{c:12" at index 4, so "get " is kept and the
                // card name is added in the link colour. Cutting past the match plus one
                // character, the closing brace, leaves " now" for the next pass or the final
                // append.
                text += info.Substring(0, info.IndexOf(matchCollection[i].Value));
                ECollider eCollider = new ECollider();
                int num = matchCollection[i].Value.IndexOf(":");
                int num2 = int.Parse(matchCollection[i].Value.Substring(num + 1));
                CardVO cardVO = this.mStaticDataModel.InitCardVoById(num2);
                eCollider.id = num2.ToString();
                eCollider.type = "c";
                str = "[0d92e7]" + cardVO.localVO.name + "[-]";
                text += str;
                this.listECollider.Add(eCollider);
                info = info.Substring(info.IndexOf(matchCollection[i].Value) + 1 + matchCollection[i].Value.Length);
            }
            text += info;
        }
        component.text = text;
        // Example: a first label 40 high sits at y 0 and moves mTotalHeight to -50 for the next
        // one.
        item.transform.localPosition = new Vector3(0f, this.mTotalHeight, 0f);
        this.mTotalHeight -= (float)component.printedSize.y + 10f;
        // UIDragPanelContents lets drags that start on the label scroll the draggable panel.
        item.AddComponent<UIDragPanelContents>();
        // StartCoroutine runs addLink up to its first yield at once. That is how it captures this
        // label's listECollider before the next AddLabel replaces it.
        base.StartCoroutine(this.addLink(component));
    }

    /// <summary>
    /// Finds each link-coloured name in the label text and fills two temporary ruler labels: one
    /// with the text before the name, one with the text through its end. After a frame of layout,
    /// MyTools.pushLink gets both rulers with the matching link record. The i-th coloured match
    /// pairs with the i-th record, so the order AddLabel writes them in must hold.
    /// </summary>
    private IEnumerator addLink(UILabel label)
    {
        List<ECollider> links = this.listECollider;
        string content = label.text;
        string node = string.Empty;
        string newStr = string.Empty;
        GameObject itemruler = Common.res.AddChildLocal(this.grid, "UI/Chat/ruler");
        UILabel label_start = itemruler.GetComponent<UILabel>();
        GameObject itemruler2 = Common.res.AddChildLocal(this.grid, "UI/Chat/ruler");
        UILabel label_end = itemruler2.GetComponent<UILabel>();
        string pattern = "\\[0d92e7\\]\\S+?\\[-\\]";
        ECollider ecVo = new ECollider();
        MatchCollection mc = Regex.Matches(content, pattern);
        int i = 0;
        while (i < mc.Count)
        {
            node += content.Substring(0, content.IndexOf(mc[i].Value));
            label_start.text = node;
            ecVo = links[i];
            newStr = mc[i].Value;
            node += newStr;
            content = content.Substring(content.IndexOf(newStr) + newStr.Length);
            label_end.text = node;
            // Waits a frame so the rulers take their new text before they are used.
            yield return 0;
            MyTools.pushLink(label, label_start, label_end, ecVo, new UIEventListener.VoidDelegate(this.onItemClick));
            i++;
        }
        // The rulers are removed only after every name has been handled.
        MyTools.Destroy(label_start.gameObject);
        MyTools.Destroy(label_end.gameObject);
        yield break;
    }

    /// <summary>
    /// Link click handler. Only type "c" is handled, opening the large card view when the id maps
    /// to a card.
    /// </summary>
    private void onItemClick(GameObject go)
    {
        ECollider ecollider = go.GetComponent<EmptyCollider>().ecollider;
        string type;
        switch (type = ecollider.type)
        {
            case "c":
                {
                    CardVO vo = this.mStaticDataModel.InitCardVoById(int.Parse(ecollider.id));
                    if (vo != null)
                    {
                        Common.ui.OpenPopUpWin("UI/Card/BigCardWin", vo, false);
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Greys out the batch button once the used counts reach the limit. Example: maxtimes 5 with
    /// curalltimes 3 and curonetimes 2 gives 5 &lt;= 5, so the button is disabled.
    /// </summary>
    private void setBtn()
    {
        if (this.mStoreModel.storeInfoVo.maxtimes <= this.mStoreModel.storeInfoVo.curalltimes + this.mStoreModel.storeInfoVo.curonetimes)
        {
            this.m_btn_all.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            this.m_btn_all.GetComponent<UIImageButton>().isEnabled = true;
        }
    }

    /// <summary>
    /// Writes the three balances; runs on show and again on every props update notification.
    /// </summary>
    private void setInfo()
    {
        this.m_txt_bl.text = MyTools.NumFormat(this.mPlayerModel.playerVO.coin);
        this.m_txt_jb.text = MyTools.NumFormat(this.mPlayerModel.playerVO.rmb);
        this.m_txt_smk.text = MyTools.NumFormat(this.mPlayerModel.playerVO.lifeCard);
    }

    /// <summary>
    /// A non-null data must be a boxed int item id, and it replaces curId; null keeps the last id.
    /// The reply to the info request arrives as mv_get_store_item_info_succ, which builds the view.
    /// </summary>
    public override void OnShow(object data)
    {
        this.cgrid.transform.localPosition = Vector3.zero;
        if (data != null)
        {
            this.mStoreModel.curId = (int)data;
        }
        this.mStoreModel.DoGetStoreItemInfoBackAsk(this.mStoreModel.curId);
        this.setInfo();
    }

    /// <summary>
    /// Stops the slide, clears both grids and resets every counter, so curpos, cid and mTotalHeight
    /// start from 0 on the next show.
    /// </summary>
    public override void OnHide()
    {
        // ShowCard is started by name, so the name form of StopCoroutine stops it; the tween is
        // disabled separately below.
        base.StopCoroutine("ShowCard");
        if (this.cgrid.gameObject.GetComponent<TweenPosition>() != null)
        {
            this.cgrid.gameObject.GetComponent<TweenPosition>().enabled = false;
        }
        MyTools.DestroyChildren(this.grid);
        MyTools.DestroyChildren(this.cgrid);
        this.cgrid.transform.localPosition = Vector3.zero;
        this.listCard.Clear();
        this.listECollider.Clear();
        this.costtype = string.Empty;
        this.mTotalHeight = 0f;
        this.curpos = 0;
        this.cid = 0;
    }
}

/*
 * Drives a store detail window that offers a single draw and, when the item allows it, a multi
 * draw. OnShow requests the selected item from the store model, and the
 * mv_get_store_item_info_succ notification triggers onStoreItemInfoSucc, which fills the cost,
 * guarantee and rate labels, the title texture, both draw buttons, a looping card strip and
 * clickable info lines. Both draw buttons go through islower, which picks the single or multi cost
 * by its argument and compares it with the balance of the item's cost type. AddLabel and addLink
 * share listECollider so that card spans line up with their click data. OnHide resets every piece
 * of per-show state.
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
public class StoreInfoWinMediator : GWindow, INoticeResponder
{
    private StoreModel mStoreModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;


    //========== Unity界面组件申明 ==========		
    public GameObject m_btn_back;
    public GameObject m_btn_pay;
    public GameObject m_btn_one;
    public GameObject m_btn_all;

    public UITexture m_t_pagename;
    public UILabel m_txt_title;
    public GameObject m_all;
	public UILabel m_txt_cost;
	public UILabel m_txt_times;
	public UILabel m_txt_fourrate;
	public UILabel m_txt_fiverate;
	public UILabel m_txt_reward;
    public UILabel m_txt_expanddes;


    public UILabel m_txt_jb;
    public UILabel m_txt_bl;
    public UILabel m_txt_smk;


    public UIDraggablePanel m_drag_panel;
    public GameObject grid;

    /// <summary>
    /// Thumbnails in creation order; ShowCard picks from it the card to move to the far end of the
    /// strip.
    /// </summary>
    List<SmallCardBase> listCard;
    public GameObject cgrid;

    //========== “私有”成员变量定义 ==========
    private string costtype = string.Empty;

    
    //该Mediator所关注的所有的消息，返回消息名字列表
    private IList<string> _noticeList = new List<string>
    {
        "mv_get_store_item_info_succ",
        "mv_player_props_update_succ"
    };
    /// <summary>
    /// Count of finished scroll steps, reset to 0 by OnHide.
    /// </summary>
    private int curpos;
    private int cid;
    /// <summary>
    /// Local y for the next info line; it starts at 0 and decreases line by line.
    /// </summary>
    private float mTotalHeight;


    //类构造函数
    public StoreInfoWinMediator()
    {


    }



    /// <summary>
    /// Looks up the models and wires all four buttons once; the handlers later use these models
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
        UIEventListener.Get(m_btn_all).onClick += onAllClick;
    }

   

    /// <summary>
    /// Multi-draw path: islower(1) checks against allcost. A short balance shows the prompt for the
    /// cost type; otherwise MallCardInfoWin opens with 1, where the single draw passes 0.
    /// </summary>
    private void onAllClick(GameObject go)
    {
        if (islower(1))
        {
            switch (costtype)
            {
                case "金币":
                    Alert.ShowAlert(onbeiliBack, Lang.Get(Lang.need_beili_tip), false);
                    break;
                case "魔晶":
                    Alert.ShowAlert(oncoinBack, Lang.Get(Lang.need_coin_tip), false);
                    break;
                case "卷轴":
                    ShowTip.CallShowTip(null, Lang.Get(Lang.need_card_tip), false);
                    break;
            }
            return;
        }
        Common.ui.SwitchWin("UI/Store/MallCardInfoWin", 1);
        
    }
    /// <summary>
    /// True when the balance for the item's cost type is below the chosen cost: onecost for type 0,
    /// allcost otherwise. Example: costtype 1, allcost 1000 and coin 1200 give false, so the multi
    /// draw proceeds. An unknown costtype always yields false.
    /// </summary>
    private bool islower(int type)
    {
        bool result = false;
        int num = type == 0 ?mStoreModel.storeInfoVo.onecost: mStoreModel.storeInfoVo.allcost;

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

    /// <summary>
    /// Single-draw path: the same prompts as the multi draw, but checked against onecost and
    /// opening MallCardInfoWin with 0.
    /// </summary>
    private void onOneClick(GameObject go)
    {
        if (islower(0))
        {
            switch (costtype)
            {
                case "金币":
                    Alert.ShowAlert(onbeiliBack, Lang.Get(Lang.need_beili_tip), false);
                    break;
                case "魔晶":
                    Alert.ShowAlert(oncoinBack, Lang.Get(Lang.need_coin_tip), false);
                    break;
                case "卷轴":
                    ShowTip.CallShowTip(null, Lang.Get(Lang.need_card_tip), false);
                    break;
            }
            return;
        }
        Common.ui.SwitchWin("UI/Store/MallCardInfoWin",0);
        
    }
    /// <summary>
    /// Only 1 (confirm) leaves for MallBuyWin; any other value stays here.
    /// </summary>
    private void oncoinBack(int isOk)
    {
        if(isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/MallBuyWin");
        }
    }
    private void onbeiliBack(int isOk)
    {
        if(isOk == 1)
        {
            Common.ui.SwitchWin("UI/Store/CoinExchangeWin", 100);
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
        return _noticeList;
    }

    /// <summary>
    /// The item reply rebuilds the whole view, while a props update only refreshes the balance
    /// labels.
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
    /// Sets the cost label first because the cost text and both click prompts rely on it, then
    /// fills all panels from storeInfoVo.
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
        m_txt_reward.text = "单抽每次获得" + vo.rewardnum + "张1-5星卡牌\n连抽会额外把1、2星卡牌折算为经验卡";
        m_txt_cost.text = "单抽花费 [ff0000]" + vo.onecost + costtype + "[-]";
        m_txt_times.text = "今日单抽[ff0000]" + vo.suretimes + "[-]次必出[ff0000]"+vo.surecard+"[-]";
        // m_all is hidden first and shown only when iscanpickall is 1, so the previous item's
        // state never carries over. The multi-draw cost and guarantee are appended to the same
        // labels.
        m_all.SetActive(false);
        if(vo.iscanpickall == 1)
        {
            m_all.SetActive(true);
            m_txt_cost.text += " 连抽花费 [ff0000]" + vo.allcost + costtype + "[-]";
            m_txt_times.text += "\n连抽必出[9c00ff]" + vo.allsurecard+"[-]";

        }
        m_txt_fourrate.text = "当前四星卡附加暴率:[ff0000]x" + vo.fourrate + "[-]倍";
        m_txt_fiverate.text = "当前五星卡附加暴率:[ff0000]x" + vo.fiverate + "[-]倍";
        // Backslash-n pairs in the data become real newlines.
        m_txt_expanddes.text = " "+vo.expanddes.Replace("\\n", "\n");
        // The title texture object appears only after its asynchronous load completes.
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
    /// Rebuilds the thumbnails from cIdLists in order, with the strip back at x 0. Only two or more
    /// cards start the scroll.
    /// </summary>
    private void initCardPanel()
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
            // Started by name because OnHide stops it with the string overload of StopCoroutine.
            StartCoroutine("ShowCard");
        }
    }
    /// <summary>
    /// Every 5 seconds the strip tweens 160 units further left. From curpos == listCard.Count - 1
    /// onward, card cid is moved to x 160 * (curpos + 1). Example with 2 cards: after step one
    /// curpos is 1, cid is (1 - 1) % 2 = 0, and card 0 moves to x 320; after step two, card 1 moves
    /// to x 480. Before that point the remainder would be negative, which the check avoids.
    /// </summary>
    private IEnumerator ShowCard()
    {
        while (true)
        {
            Vector3 lastVer = new Vector3((160) * (-(curpos + 1)), 0f, 0f);
            TweenPosition tween = TweenPosition.Begin(cgrid, 5f, lastVer);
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
    /// A thumbnail opens the large card popup only when it holds a vo.
    /// </summary>
    private void onGetCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }


    /// <summary>
    /// Resets the panel and restarts stacking at 0; the lines come one frame later from wait().
    /// </summary>
    void initChatPanel()
    {
        m_drag_panel.ResetPos();
        MyTools.DestroyChildren(grid);
        mTotalHeight = 0;
        StartCoroutine(wait());
    }

    /// <summary>
    /// Waits one frame, then adds every showInfoList entry in order.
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
    /// Click data for the line being built, one entry per card marker, in the same order.
    /// </summary>
    List<ECollider> listECollider = new List<ECollider>();
    /// <summary>
    /// Swaps each "{c:id" marker for the card name in a [0d92e7] span and records an ECollider per
    /// marker; the list is replaced first so addLink gets only this line's entries.
    /// </summary>
    void AddLabel(string info)
    {
        listECollider = new List<ECollider>();
        GameObject itemGm = Common.res.AddChildLocal(grid, "UI/Store/StoreLabelItem");
        UILabel itemLabel = itemGm.GetComponent<UILabel>();

        string str = string.Empty;
        string newStr = string.Empty;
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
                // info holds only the text after the previous marker, so IndexOf finds the current
                // one first.
                str += info.Substring(0, info.IndexOf(mc[i].Value));
                ecVo = new ECollider();
                int p = mc[i].Value.IndexOf(":");
                // The id is the digits after the colon; its card's name becomes the colored span.
                int id = int.Parse(mc[i].Value.Substring(p + 1));
                CardVO vo = mStaticDataModel.InitCardVoById(id);
                ecVo.id = id.ToString();
                ecVo.type = "c";
                newStr = "[0d92e7]" + vo.localVO.name + "[-]";
                str += newStr;
                listECollider.Add(ecVo);
                // One character past the marker is skipped. Example: in "Card {c:7} drop" the
                // match "{c:7" is at 5 with length 4, so the remainder starts at 10, dropping the
                // '}' and keeping " drop".
                info = info.Substring(info.IndexOf(mc[i].Value) + 1 + mc[i].Value.Length );
            }
            str += info;
        }
        
        itemLabel.text = str;
        // Places the line at the running height and lowers it by the printed height plus 10.
        // Example: heights 30 then 20 give y 0 and -40, and the next line goes to -70.
        itemGm.transform.localPosition = new Vector3(0, mTotalHeight, 0);

        mTotalHeight -= itemLabel.printedSize.y+10;
        itemGm.AddComponent<UIDragPanelContents>();
        StartCoroutine(addLink(itemLabel));
    }
    /// <summary>
    /// Measures each colored span through two ruler labels: one holds the text before span i, the
    /// other the text through it. After a frame, it passes these, the line and the i-th ECollider
    /// to MyTools.pushLink with onItemClick. The ECollider list is captured at the start because
    /// AddLabel replaces the field for each new line. Both rulers are destroyed when done.
    /// </summary>
    private IEnumerator addLink(UILabel label)
    {
        string content = label.text;
        List<ECollider> lineColliders = listECollider;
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
            // content is cut after each span, so IndexOf looks only at what is left, while str
            // keeps the full prefix of the line for the rulers.
            str += content.Substring(0, content.IndexOf(mc[i].Value));
            label_start.text = str;
            ecVo = lineColliders[i];
            newStr = mc[i].Value;
            str += newStr;
            content = content.Substring(content.IndexOf(newStr) + newStr.Length);
            label_end.text = str;
            // One frame passes between setting the ruler texts and handing the rulers to pushLink.
            yield return 0;
            MyTools.pushLink(label, label_start, label_end, ecVo, onItemClick);
            
        }
        MyTools.Destroy(label_start.gameObject);
        MyTools.Destroy(label_end.gameObject);
    }

    /// <summary>
    /// Only type "c" entries are handled; the popup opens when the stored id resolves to a card.
    /// </summary>
    private void onItemClick(GameObject go)
    {
        ECollider ecVo = go.GetComponent<EmptyCollider>().ecollider;
        switch(ecVo.type)
        {
            case "c":
                CardVO vo1 = mStaticDataModel.InitCardVoById(int.Parse(ecVo.id));
                if(vo1!=null)
                {
                    Common.ui.OpenPopUpWin("UI/Card/BigCardWin", vo1, false);
                }
                break;
            
        }
    }

    /// <summary>
    /// Both draw buttons turn off together once single plus multi draws used reach maxtimes.
    /// Example: maxtimes 5 with 2 multi and 3 single draws used gives 5 &lt;= 5, so both are
    /// disabled.
    /// </summary>
    void setBtn()
    {
        if (mStoreModel.storeInfoVo.maxtimes <= mStoreModel.storeInfoVo.curalltimes + mStoreModel.storeInfoVo.curonetimes)
        {
            m_btn_one.GetComponent<UIImageButton>().isEnabled = false;
            m_btn_all.GetComponent<UIImageButton>().isEnabled = false;
        }
        else
        {
            m_btn_one.GetComponent<UIImageButton>().isEnabled = true;
            m_btn_all.GetComponent<UIImageButton>().isEnabled = true;
        }
    }
    /// <summary>
    /// Shows the three balances from playerVO; it runs on show and on each props update.
    /// </summary>
    private void setInfo()
    {
        m_txt_bl.text = MyTools.NumFormat(mPlayerModel.playerVO.coin);
        m_txt_jb.text = MyTools.NumFormat(mPlayerModel.playerVO.rmb);
        m_txt_smk.text = MyTools.NumFormat(mPlayerModel.playerVO.lifeCard);
    }
    /// <summary>
    /// A non-null data is cast to int as the store item id, and null keeps the previous curId. The
    /// panels are filled later by onStoreItemInfoSucc.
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
    /// Clears per-show state so the next show starts over. It hides the title texture, stops the
    /// scroll coroutine and disables its tween, empties both grids and lists, and zeroes the
    /// counters, the height and the cost label.
    /// </summary>
    public override void OnHide()
    {
        m_t_pagename.gameObject.SetActive(false);
        m_t_pagename.mainTexture = null;
        StopCoroutine("ShowCard");
        if (this.cgrid.gameObject.GetComponent<TweenPosition>() != null)
        {
            this.cgrid.gameObject.GetComponent<TweenPosition>().enabled = false;
        }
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

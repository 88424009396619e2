/*
 * Shows one store draw item. OnShow asks the store model for the item's data, and the reply
 * arrives as a notice that fills in the title, costs, draw counts, banner texture, a scrolling
 * strip of cards and a list of info labels with clickable card links. Both draw buttons first
 * check the player's balance against the item's one or all cost and, if it falls short, show a
 * prompt; otherwise they open the draw window. The card strip is an endless coroutine tween, and
 * each info label runs its own link coroutine. OnHide stops the strip and resets the shared
 * position, height and list state before the next show.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Text.RegularExpressions;

public class StoreItemByBeiliInfoWin : GWindow, INoticeResponder
{
    private StoreModel mStoreModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;

    /// <summary>
    /// Notices this window answers: the item-info reply rebuilds the whole view, and the props
    /// update only refreshes the balance labels.
    /// </summary>
    IList<string> _noticeList = new string[] { "mv_get_store_item_info_succ", "mv_player_props_update_succ" };
    /// <summary>
    /// Display name of the cost kind, set from the numeric costtype when item info arrives; the
    /// click handlers switch on it to pick which prompt to show.
    /// </summary>
    string costtype = string.Empty;

	public GameObject m_btn_back;
	public GameObject m_btn_pay;
	public GameObject m_btn_one;
	public GameObject m_btn_all;

	public UITexture m_t_pagename;
	public UILabel m_txt_title;
	public GameObject m_all;
	public UILabel m_txt_cost;
	public UILabel m_txt_times;
	public UILabel m_txt_reward;

	public UILabel m_txt_expanddes;

	public UILabel m_txt_jb;
	public UILabel m_txt_bl;
	public UILabel m_txt_smk;

	public UIDraggablePanel m_drag_panel;

	public GameObject grid;

    /// <summary>
    /// Collects the card links of the label being built; AddLabel replaces it with a new list each
    /// call, so a running addLink coroutine keeps its own list.
    /// </summary>
    List<ECollider> listECollider = new List<ECollider>();
    List<SmallCardBase> listCard;
	public GameObject cgrid;

    /// <summary>
    /// Number of 160-unit steps the card strip has scrolled; cid is the index of the card moved to
    /// the far end after the latest step.
    /// </summary>
    int curpos = 0;
    int cid = 0;
	float mTotalHeight;

    void Awake()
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
	/// Checks the all-draw cost (islower(1)); if the balance is short, the prompt depends on the
	/// cost kind, and an empty costtype shows nothing.
	/// </summary>
	void onAllClick(GameObject go)
	{
		if (islower(1)) 
		{
			switch (costtype)
			{
				case "金币":
					Alert.ShowAlert(onbeiliBack,Lang.Get(Lang.need_beili_tip),false);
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

		// The argument 1 mirrors the all-cost check above, while onOneClick passes 0.
		Common.ui.SwitchWin("UI/Store/MallCardInfoWin",1);
	}

	/// <summary>
	/// Returns true when the balance matching the item's costtype is below the chosen cost: type 0
	/// uses onecost and any other value uses allcost. A costtype outside 1 to 3 returns false, so
	/// the draw goes ahead. Example: costtype 2, allcost 300, rmb 250 gives true.
	/// </summary>
	private bool islower(int type) {
		bool result = false;
		int cost = (type == 0) ? mStoreModel.storeInfoVo.onecost : mStoreModel.storeInfoVo.allcost;

		switch (mStoreModel.storeInfoVo.costtype)
		{
			case 1:
				// 金币
				if (mPlayerModel.playerVO.coin < cost)
				{
					result = true;
				}
				break;

			case 2:
				// 元宝
				if (mPlayerModel.playerVO.rmb < cost)
				{
					result = true;
				}
				break;

			case 3:
				// 卷轴
				if (mPlayerModel.playerVO.lifeCard < cost)
				{
					result = true;
				}
				break;
		}

		return result;
	}

	void onOneClick(GameObject go)
	{
		if (islower(0)) 
		{
			switch (costtype)
			{
				case "金币":
					Alert.ShowAlert(onbeiliBack,Lang.Get(Lang.need_beili_tip),false);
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
	/// Alert callbacks continue only when isOk is 1; any other value just closes the prompt.
	/// </summary>
	void oncoinBack(int isOk)
	{
		if (isOk == 1)
		{
			Common.ui.SwitchWin("UI/Store/MallBuyWin");
		}
	}

	void onbeiliBack(int isOk)
	{
		if (isOk == 1) {
			Common.ui.SwitchWin("UI/Store/CoinExchangeWin",100);
		}
	}

    void onPayClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }

    void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallWin");
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Notice types outside the two listed fall through with no effect.
    /// </summary>
    public void NotifyHandler(INotification note)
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

    void onStoreItemInfoSucc()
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
        // The labels use bracketed hex colour tags, where [ff0000] starts red text and [-] ends
        // it.
        m_txt_reward.text = "单抽每次获得" + vo.rewardnum + "张1-3星卡牌\n连抽会额外把1、2星卡牌折算为经验卡";
        m_txt_cost.text = "单抽花费 [ff0000]" + vo.onecost + costtype + "[-]";
        m_txt_times.text = string.Empty;
        // The all-cost text and the guaranteed-card line appear only when the item allows an all
        // draw; otherwise the all-draw section is hidden and m_txt_times stays empty.
        if (vo.iscanpickall == 1)
        {
            m_all.SetActive(true);
            m_txt_cost.text += " 连抽花费 [ff0000]" + vo.allcost + costtype + "[-]";
            m_txt_times.text += "连抽必出[ff0000]" + vo.allsurecard + "[-]";
        }            
        else
        {
            m_all.SetActive(false);
        }
        // Turns the literal two-character sequence backslash-n in the server text into real line
        // breaks.
        m_txt_expanddes.text = " " + vo.expanddes.Replace("\\n", "\n");
        
        // The banner stays hidden until the texture load callback sets it, and OnHide hides and
        // clears it again.
        Common.res.GetTitle(vo.pagename, (Object asset) =>
        {
            m_t_pagename.mainTexture = asset as Texture;
			m_t_pagename.MakePixelPerfect();
            m_t_pagename.gameObject.SetActive(true);
        });

        setBtn();

        initChatPanel();

        initCardPanel();
    }

    /// <summary>
    /// Rebuilds the strip from the item's card id list, resetting the grid to zero before the grid
    /// repositions. The scroll coroutine starts only when there are at least two cards.
    /// </summary>
    void initCardPanel()
    {
        listCard.Clear();
        MyTools.DestroyChildren(cgrid);
        cgrid.transform.localPosition = Vector3.zero;
        for (int i = 0; i < mStoreModel.storeInfoVo.cIdLists.Count; i++)
        {
            CardVO vo = mStaticDataModel.InitCardVoById(mStoreModel.storeInfoVo.cIdLists[i]);
            GameObject itemCard = Common.res.AddChildLocal(cgrid, "UI/Card/SmallCardBase");
            SmallCardBase sc = itemCard.GetComponent<SmallCardBase>();
            sc.vo = vo;
            UIEventListener.Get(itemCard).onClick += onGetCardClick;
            listCard.Add(sc);
        }
        cgrid.GetComponent<UIGrid>().repositionNow = true;
        if (listCard.Count > 1)
        {
            StartCoroutine("ShowCard");
        }
    }

    /// <summary>
    /// Every 5 seconds the grid tweens 160 units further left. Once curpos passes Count-2, cid is
    /// non-negative and that card is moved to the grid's right end. Example with 3 cards: at curpos
    /// 2, cid=(2-2)%3=0, so card 0 is placed at x=480, which is 160 right of the current view and
    /// scrolls into place on the next step.
    /// </summary>
    IEnumerator ShowCard()
    {
        while (true)
        {
            Vector3 lastVer = new Vector3(-160 * (curpos + 1), 0, 0);
            TweenPosition tween = TweenPosition.Begin(cgrid, 5, lastVer);
            yield return new WaitForSeconds(5f);
            curpos = curpos + 1;
            cid = (curpos - (listCard.Count - 1)) % listCard.Count;
            if (curpos > listCard.Count - 2)
            {
                listCard[cid].transform.localPosition = new Vector3(160 * (curpos + 1), 0, 0);
            }
        }
    }
    void onGetCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    /// <summary>
    /// Resets the scroll panel and the stacking height, then fills labels on the next frame via the
    /// coroutine.
    /// </summary>
    void initChatPanel()
    {
		m_drag_panel.ResetPos();
		MyTools.DestroyChildren(grid);
		mTotalHeight = 0;
		StartCoroutine(wait());
    }

	IEnumerator wait()
	{
		yield return 0;
		int i = 0;
		while (i < mStoreModel.storeInfoVo.showInfoList.Count)
		{
			AddLabel(mStoreModel.storeInfoVo.showInfoList[i]);
			i++;
		}
	}

	/// <summary>
	/// Replaces each {c:id} token with the card's name in link colour and records an ECollider for
	/// it. Example: "get {c:12} now" gives "get " plus the coloured name plus " now", because the
	/// cut after each match also skips one more character, the closing brace.
	/// </summary>
	void AddLabel(string info)
	{
        listECollider = new List<ECollider>();
		GameObject itemLabel = Common.res.AddChildLocal(grid, "UI/Store/StoreLabelItem");
		UILabel label = itemLabel.GetComponent<UILabel>();
        string content = string.Empty;       
        string newStr = string.Empty;
        string pattern = @"{c:\d+";
        ECollider ec;
        MatchCollection mc = Regex.Matches(info, pattern);

		if (mc.Count == 0)
		{
			content = info;
		}
		else
		{
            for (int i = 0; i < mc.Count; i++)
            {
                content += info.Substring(0, info.IndexOf(mc[i].Value));          
                ec = new ECollider();
                int start = mc[i].Value.IndexOf(":");//找到冒号位置
                int id = int.Parse(mc[i].Value.Substring(start + 1));
                CardVO cvo = mStaticDataModel.InitCardVoById(id);
                ec.id = id.ToString();
                ec.type = "c";
                newStr = "[0d92e7]" + cvo.localVO.name + "[-]";
                content += newStr;
                listECollider.Add(ec);
                // After the first pass, the next match is searched in the remaining text only, so
                // the tokens must appear in order.
                info = info.Substring(info.IndexOf(mc[i].Value) + 1 + mc[i].Value.Length);
            }
            content += info;
			
		}

		label.text = content;
		// Stacks labels downward: each label sits at the current height, which then drops by its
		// printed height plus 10. Example: a first label 40 high sits at 0 and the next at -50.
		itemLabel.transform.localPosition = new Vector3(0,mTotalHeight,0);
		mTotalHeight -= (label.printedSize.y + 10f);
		itemLabel.AddComponent<UIDragPanelContents>();
		// StartCoroutine runs addLink up to its first yield right away, so it captures this
		// label's listECollider before the next AddLabel replaces it.
		StartCoroutine(addLink(label));
	}

	//添加聊天框超链接
	IEnumerator addLink(UILabel label)
	{
		List<ECollider> linkList = listECollider;
		string content = label.text;
		string str = string.Empty;
		string newStr = string.Empty;

		GameObject itemruler = Common.res.AddChildLocal(grid,"UI/Chat/ruler");
		UILabel label_start = itemruler.GetComponent<UILabel>();

		GameObject itemruler1 = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
		UILabel label_end = itemruler1.GetComponent<UILabel>();

		string pattern = @"\[0d92e7\]\S+?\[-\]";

		ECollider ecVo = new ECollider();
		MatchCollection mc = Regex.Matches(content, pattern);
		for (int i = 0; i < mc.Count; i++)
		{
			str += content.Substring(0, content.IndexOf(mc[i].Value));

			label_start.text = str;

			ecVo = linkList[i];
			newStr = mc[i].Value;

			str += newStr;
			content = content.Substring(content.IndexOf(mc[i].Value) + mc[i].Value.Length);
			label_end.text = str;
			yield return 0;
			MyTools.pushLink(label, label_start, label_end, ecVo, onItemClick);
		}
		MyTools.Destroy(label_start.gameObject);
		MyTools.Destroy(label_end.gameObject);
	}

	void onItemClick(GameObject go)
	{
		ECollider vo = go.GetComponent<EmptyCollider>().ecollider;
        switch (vo.type)
        {
            case "c":
                CardVO cvo = mStaticDataModel.InitCardVoById(int.Parse(vo.id));
                if (cvo != null)
                {
                    Common.ui.OpenPopUpWin("UI/Card/BigCardWin", cvo, false);
                }
                break;
        }
	}

	/// <summary>
	/// Disables both draw buttons once the used one and all draws reach maxtimes. Example: maxtimes
	/// 10, curalltimes 3 and curonetimes 7 disables both.
	/// </summary>
	void setBtn()
	{
		if (mStoreModel.storeInfoVo.maxtimes <= mStoreModel.storeInfoVo.curalltimes + mStoreModel.storeInfoVo.curonetimes )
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

	//设置信息
	void setInfo()
	{
		m_txt_bl.text = MyTools.NumFormat(mPlayerModel.playerVO.coin);
		m_txt_jb.text = MyTools.NumFormat(mPlayerModel.playerVO.rmb);
		m_txt_smk.text = MyTools.NumFormat(mPlayerModel.playerVO.lifeCard);
	}

    /// <summary>
    /// A non-null data must be an int item id and becomes curId; a null data asks again for the
    /// previous curId.
    /// </summary>
    public override void OnShow(object data)
    {        
		cgrid.transform.localPosition = Vector3.zero;
        if (data != null)
        {
            mStoreModel.curId = (int)data;
        }
        mStoreModel.DoGetStoreItemInfoBackAsk(mStoreModel.curId);

		setInfo();
    }
    public override void OnHide()
    {
        m_t_pagename.gameObject.SetActive(false);
        m_t_pagename.mainTexture = null;
        // Stopping by name works only because ShowCard was started by its string name.
        StopCoroutine("ShowCard");
        if (cgrid.gameObject.GetComponent<TweenPosition>() != null)
        {
            cgrid.gameObject.GetComponent<TweenPosition>().enabled = false;
        }
        MyTools.DestroyChildren(grid);
        MyTools.DestroyChildren(cgrid);
        cgrid.transform.localPosition = Vector3.zero;
        listCard.Clear();
        listECollider.Clear();
        costtype = string.Empty;
		mTotalHeight = 0;
		curpos = 0;
		cid = 0;
    }
}

/*
 * Drives the limited-card activity window. OnShow requests the activity data; the
 * "mv_card_asl_succ" notice then sets the title, builds the scrolling card row and its tier text
 * in initCardPanel, and builds the clickable info list in initChatPanel. AddLabel turns each {c:id
 * token in the model's showInfoList into a coloured card name and records an ECollider. addLink
 * later pairs those records with the coloured names to attach click links. The ShowCard coroutine
 * scrolls the card row endlessly until OnHide stops it and clears all built items and counters.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

//-----------绝版卡界面--------------
public class PickCardASLWinMediator : GWindow, INoticeResponder
{
    private ActivityModel mActivityModel;    //绝版卡活动数据管理者

    private StaticDataModel mStaticDataModel;

    private IList<string> _noticeList = new[] { 
        "mv_card_asl_exchange_succ",
        "mv_card_asl_succ"
    };

    public UIDraggablePanel m_drag_panel; //滚动脚本
    public GameObject grid; //滚动列表

    private List<SmallCardBase> listCard; //卡牌

    public GameObject cgrid;  //绝版滚动列表

    public UILabel m_txt_title;    //活动名称

    public GameObject m_btn_back;    //返回按钮
    public GameObject m_btn_exchange;    //兑换按钮
    public GameObject m_btn_pay;    //充值按钮
    public UILabel m_txt_info;   //绝版卡显示信息
    /// <summary>
    /// Link data for the label being built. AddLabel replaces it with a new list for every label,
    /// and addLink reads the i-th entry for the i-th coloured name.
    /// </summary>
    List<ECollider> listECollider = new List<ECollider>();    //链接数据
    public UILabel m_txt_tip;   //文字提示
    public UILabel m_txt_rebate;    //暴率显示

    /// <summary>
    /// Y offset for the next info line; starts at 0 and goes down by each label's printed height
    /// plus 10.
    /// </summary>
    float mTotalHeight = 0;

    /// <summary>
    /// Scroll step count for ShowCard and the index of the card it last moved to the end; OnHide
    /// resets both to 0.
    /// </summary>
    private int curpos;
    private int cid;

    public PickCardASLWinMediator()
    {

    }

    private void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        listCard = new List<SmallCardBase>();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_exchange).onClick += onExchangeClick;
        UIEventListener.Get(m_btn_pay).onClick += onPayClick;
    }

    private void onPayClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    private void onExchangeClick(GameObject go)//兑换绝版卡
    {
        mActivityModel.DoGetActivityCardASLExchangeAsk();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_card_asl_succ":
                onASLSucc();
                break;
            case "mv_card_asl_exchange_succ":
                onASLSuccExchage();
                break;
            default:
                break;
        }
    }

    private void onASLSuccExchage()
    {
        ShowTip.CallShowTip(null, "绝版卡兑换成功！", false);
    }

    private void onASLSucc()
    {
        ActivityInfoVO actVo = mActivityModel.activityInfoVO;
        m_txt_title.text = actVo.title;
        initCardPanel(actVo);
        initChatPanel(actVo);
    }

    private void initCardPanel(ActivityInfoVO vo)
    {
        listCard.Clear();
        MyTools.DestroyChildren(cgrid);
        cgrid.transform.localPosition = Vector3.zero;


        m_txt_rebate.text = "当前绝版卡暴率：[ff0000]x" + vo.rebate + "倍[-]";

        m_txt_info.text = string.Empty;

        // Card ids are read in order. The first three are the recharge tiers written into the info
        // text, and any later id goes into the tip line, so with four ids the fourth card is the
        // exchange prize named there.
        for (int i = 0; i < vo.cIds.Count; i++)
        {
            CardVO cardVo = mStaticDataModel.InitCardVoById(vo.cIds[i]);

            GameObject child = Common.res.AddChildLocal(cgrid, "UI/Card/SmallCardBase");
            SmallCardBase csc = child.GetComponent<SmallCardBase>();
            csc.vo = cardVo;
            UIEventListener.Get(child).onClick += onGetCardClick;
            listCard.Add(csc);

            if (i == 0)
                m_txt_info.text += "充值48RMB 33%暴率中绝版五星[" + cardVo.localVO.name + "]\n";
            else if (i == 1)
                m_txt_info.text += "充值198RMB 20%暴率中绝版五星[" + cardVo.localVO.name + "]\n";
            else if (i == 2)
                m_txt_info.text += "充值488RMB 10%暴率中绝版五星[" + cardVo.localVO.name + "]";
            else
            {
                m_txt_tip.text = "集齐以上三张，兑换绝版[fbd834]金五星[" + cardVo.localVO.name + "][-]";
            }
        }

        cgrid.GetComponent<UIGrid>().repositionNow = true;

        // The carousel starts only when there is more than one card. It is started by name so that
        // StopCoroutine("ShowCard") in OnHide can stop it.
        if (listCard.Count > 1)
            StartCoroutine("ShowCard");
    }

    IEnumerator ShowCard()
    {
        while (true)
        {
            // Every 5 seconds the grid tweens 160 units further left. Then the card that has
            // scrolled off the front is moved to 160 units past the new end. With three cards,
            // step 2 moves card 0 to x=480, step 3 moves card 1 to x=640, and so on.
            Vector3 lastVer = new Vector3(-160 * (curpos + 1), 0, 0);
            TweenPosition tween = TweenPosition.Begin(cgrid, 5, lastVer);

            yield return new WaitForSeconds(5f);

            curpos++;

            // cid is negative while curpos is below Count-1 (for example -1 at curpos 1 with three
            // cards). It is only used once curpos > Count-2, from which point it runs 0, 1, 2, ...
            // modulo Count.
            cid = (curpos - (listCard.Count - 1)) % listCard.Count;
            if (curpos > listCard.Count - 2)
                listCard[cid].transform.localPosition = new Vector3(160 * (curpos + listCard.Count - (listCard.Count - 1)), 0, 0);
        }
    }

    private void onGetCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
    }

    private void initChatPanel(ActivityInfoVO vo)
    {
        m_drag_panel.ResetPos();
        MyTools.DestroyChildren(grid);
        mTotalHeight = 0;

        StartCoroutine(wait(vo));
    }

    private IEnumerator wait(ActivityInfoVO vo)
    {
        yield return 0;

        for (int i = 0; i < vo.showInfoList.Count; i++)
        {
            AddLabel(vo.showInfoList[i]);
        }
    }

    private void AddLabel(string info)
    {
        listECollider = new List<ECollider>();

        GameObject item = Common.res.AddChildLocal(grid, "UI/Store/StoreLabelItem");
        UILabel label = item.GetComponent<UILabel>();

        string newInfo = string.Empty;
        string newInfo2 = string.Empty;
        // Matches the start of a card token such as "{c:15"; the closing character after the
        // digits is not part of the match.
        string pattern = "{c:\\d+";
        ECollider ecVo;
        MatchCollection mc = Regex.Matches(info, pattern);
        if (mc.Count == 0)
        {
            newInfo = info;
        }
        else
        {
            for (int i = 0; i < mc.Count; i++)
            {
                // Each pass copies the text before the match and swaps the token for the card name
                // in the 0d92e7 colour. It then cuts the remaining text to just after the match
                // plus one more character, which drops the closing brace. Example: "get {c:15}
                // now" becomes "get " + coloured name + " now".
                newInfo += info.Substring(0, info.IndexOf(mc[i].Value));
                ecVo = new ECollider();
                int num = mc[i].Value.IndexOf(":");
                // The id is the digits after the colon; it is also stored as the link id with type
                // "c", which onItemClick checks.
                int number = int.Parse(mc[i].Value.Substring(num + 1));
                CardVO cvo = mStaticDataModel.InitCardVoById(number);
                ecVo.id = number.ToString();
                ecVo.type = "c";
                newInfo2 = "[0d92e7]" + cvo.localVO.name + "[-]";
                newInfo += newInfo2;
                listECollider.Add(ecVo);
                info = info.Substring(info.IndexOf(mc[i].Value) + 1 + mc[i].Value.Length);
            }
            newInfo += info;
        }
        label.text = newInfo;
        item.transform.localPosition = new Vector3(0, mTotalHeight, 0);
        // printedSize is read right after the text is set, so the next line is placed below this
        // one with a 10 unit gap.
        mTotalHeight -= (label.printedSize.y + 10);

        item.AddComponent<UIDragPanelContents>();

        StartCoroutine(addLink(label));
    }

    private IEnumerator addLink(UILabel label)
    {
        string content = label.text;
        string str = string.Empty;

        string newStr = string.Empty;

        GameObject itemruler = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_start = itemruler.GetComponent<UILabel>();

        GameObject itemruler1 = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_end = itemruler1.GetComponent<UILabel>();

        // Finds the coloured card names AddLabel wrote, in the same order its colliders were
        // added, so match i pairs with colliders[i].
        string pattern = "\\[0d92e7\\]\\S+?\\[-\\]";

        ECollider ecVo = new ECollider();
        // Taken before the first yield, which StartCoroutine runs at once. This coroutine
        // therefore keeps the list built for its own label even after the next AddLabel replaces
        // the field.
        List<ECollider> colliders = listECollider;
        MatchCollection mc = Regex.Matches(content, pattern);
        for (int i = 0; i < mc.Count; i++)
        {
            // label_start gets the text before the name and label_end the text through the name.
            // After a one-frame wait, both rulers are passed with the link data to
            // MyTools.pushLink.
            str += content.Substring(0, content.IndexOf(mc[i].Value));
            label_start.text = str;

            ecVo = colliders[i];
            newStr = mc[i].Value;
            str += newStr;
            content = content.Substring(content.IndexOf(newStr) + newStr.Length);
            label_end.text = str;

            yield return 0;

            MyTools.pushLink(label, label_start, label_end, ecVo, onItemClick);
        }

        // The two ruler labels are used only while links are placed and are destroyed after the
        // last one.
        MyTools.Destroy(label_start.gameObject);
        MyTools.Destroy(label_end.gameObject);
    }

    private void onItemClick(GameObject go)
    {
        ECollider ecvo = go.GetComponent<EmptyCollider>().ecollider;
        // Only card links (type "c") are handled; other types do nothing.
        switch (ecvo.type)
        {
            case "c": //卡
                CardVO cardVo = mStaticDataModel.InitCardVoById(int.Parse(ecvo.id));
                if (cardVo != null)
                    Common.ui.OpenPopUpWin("UI/Card/BigCardWin", cardVo, false);
                break;
        }
    }

    public override void OnShow(System.Object data)
    {
        mActivityModel.DoGetActivityCardASLAsk();
    }

    public override void OnHide()
    {
        // Stops the carousel started by name before its grid is destroyed.
        StopCoroutine("ShowCard");

        MyTools.DestroyChildren(grid);
        MyTools.DestroyChildren(cgrid);
        listCard.Clear();
        listECollider.Clear();
        mTotalHeight = 0;
        curpos = 0;
        cid = 0;
    }
}

/*
 * A first-purchase offer window. OnShow only sends a request to ActivityModel. The
 * "mv_first_pay_succ" notification then fills the texts and rebuilds two panels: a sliding
 * carousel of reward cards in cgrid, and a stack of text lines in grid whose card references
 * become clickable blue names. The carousel coroutine is started by name so OnHide can stop it by
 * the same name. OnHide also clears both grids and resets the carousel counters, so the next
 * notification starts from a clean state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Game.FrameWork.Interfaces;
using Game.Model;
using UnityEngine;

public class FirstPayWinMediator : GWindow, INoticeResponder {

    private ActivityModel mActivityModel;
    private StaticDataModel mStaticDataModel;

    public GameObject m_btn_back;
    public GameObject m_btn_pay;

    public UIDraggablePanel m_drag_panel;
    public GameObject grid;
    private List<SmallCardBase> listCard; 

    public GameObject cgrid;

    public UILabel m_txt_title;
    public UILabel m_txt_card;
    public UILabel m_txt_info;
    public UILabel m_txt_tip;

    private IList<string> _noticeList = new string[]{
        "mv_first_pay_succ"
    };

    private void Awake() {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        listCard = new List<SmallCardBase>();

        // Handlers are added once in Awake, so they stay attached across show and hide.
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_pay).onClick += onPayClick;
    }

    private void onPayClick(GameObject go) {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }

    private void onBackClick(GameObject go) {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList() {
        return _noticeList;
    }

    public void NotifyHandler(INotification note) {
        switch (note.Type) {
            case "mv_first_pay_succ":
                onFirstPay(note.Body as string);
                break;
        }
    }

    private void onFirstPay(string info) {
        ActivityInfoVO vo = mActivityModel.activityInfoVO;
        m_txt_title.text = vo.title;
        // The notification body is inserted into both the offer text and the tip. [ff0000]…[-] is
        // an NGUI color tag.
        m_txt_info.text = "单笔充值达到[ff0000]" + info + "[-]，即可获得\n价值20000魔晶的过关五星神卡";
        m_txt_tip.text = "购买VIP不计入首冲\n充值" + info + "以下不计入首冲";

        initCardPanel(vo);
        initChatPanel(vo);
    }

    #region 神卡
    /// <summary>
    /// curpos counts finished slides; cid is the index of the card moved to the end of the row
    /// after each slide.
    /// </summary>
    private int curpos = 0;
    private int cid = 0;
    private void initCardPanel(ActivityInfoVO vo) {
        listCard.Clear();
        MyTools.DestroyChildren(cgrid);
        // The old cards are cleared and the grid is moved back to zero, because a new notification
        // can rebuild the panel while a previous slide offset is still applied.
        cgrid.transform.localPosition = Vector3.zero;

        for (int i = 0; i < vo.cIds.Count; i++) {
            CardVO cvo = mStaticDataModel.InitCardVoById(vo.cIds[i]);
            GameObject go = Common.res.AddChildLocal(cgrid, "UI/Card/SmallCardBase");
            SmallCardBase sc = go.GetComponent<SmallCardBase>();
            sc.vo = cvo;
            UIEventListener.Get(go).onClick += onGetCardClick;
            // This label is overwritten on each pass, so it ends up holding the last card's name.
            m_txt_card.text = "[ff0000]" + cvo.localVO.name + "[-]";

            listCard.Add(sc);
        }
        cgrid.GetComponent<UIGrid>().repositionNow = true;
        // Sliding only makes sense with two or more cards. The string form of StartCoroutine is
        // what lets OnHide stop it by name.
        if (listCard.Count > 1) {
            StartCoroutine("ShowCard");
        }
    }

    private IEnumerator ShowCard() {
        while (true) {
            // Each step tweens the grid to -160*(curpos+1) over 5 seconds, the same length as the
            // wait, so the next step starts as this one ends.
            Vector3 lastVer = new Vector3(-160 * (curpos + 1), 0f, 0f);
            TweenPosition tween = TweenPosition.Begin(cgrid, 5f, lastVer);
            yield return new WaitForSeconds(5);
            curpos++;
            // The moved index is only used once curpos > Count-2, and the new x simplifies to
            // 160*(curpos+1). With 3 cards, after the second slide curpos=2 and cid=0, so card 0
            // moves to x=480, just right of card 2 at 320.
            cid = (curpos - (listCard.Count - 1)) % listCard.Count;
            if (curpos > listCard.Count - 2) {
                listCard[cid].transform.localPosition = new Vector3(160 * (curpos + listCard.Count - (listCard.Count - 1)), 0f, 0f);
            }
        }
    }

    private void onGetCardClick(GameObject go) {//点击卡牌查看
        if (go.GetComponent<SmallCardBase>().vo != null) {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }
    #endregion

    #region 聊天面板
    /// <summary>
    /// Holds the link data for the most recent AddLabel call; addLink copies the reference when it
    /// starts.
    /// </summary>
    private List<ECollider> listECollider = new List<ECollider>();

    private float mTotalHeight = 0;

    private void initChatPanel(ActivityInfoVO vo) {
        m_drag_panel.ResetPos();
        MyTools.DestroyChildren(grid);
        // Labels stack downward from 0 again after the reset.
        mTotalHeight = 0;
        StartCoroutine(wait(vo));
    }

    IEnumerator wait(ActivityInfoVO vo) {
        // The lines are built one frame after the panel reset.
        yield return 0;
        for (int i = 0; i < vo.showInfoList.Count; i++) {
            AddLabel(vo.showInfoList[i]);
        }
    }

    private void AddLabel(string info) {
        // A new list for each line means the addLink started at the end of this call keeps its own
        // entries, even after the next line replaces the field.
        listECollider = new List<ECollider>();
        GameObject go = Common.res.AddChildLocal(grid, "UI/Store/StoreLabelItem");
        UILabel lab = go.GetComponent<UILabel>();

        string preStr = string.Empty;
        string oldStr = string.Empty;
        // The pattern matches "{c:" plus digits. The character after the digits is skipped by the
        // +1 below. Example: "Get {c:105} now" becomes "Get " + "[0d92e7]name[-]" + " now", and
        // info shrinks to " now".
        string patter = @"{c:\d+";
        MatchCollection mchs = Regex.Matches(info, patter);
        if (mchs.Count == 0) {
            preStr = info;
        }
        else {
            for (int i = 0; i < mchs.Count; i++) {
                // The prefix is taken from the remaining text, which was cut after the previous
                // token.
                preStr += info.Substring(0, info.IndexOf(mchs[i].Value));
                ECollider ecVo = new ECollider();
                int pos = mchs[i].Value.IndexOf(":");
                int cid = int.Parse(mchs[i].Value.Substring(pos + 1));
                CardVO cvo = mStaticDataModel.InitCardVoById(cid);
                ecVo.id = cid.ToString();
                ecVo.type = "c";
                oldStr = "[0d92e7]" + cvo.localVO.name + "[-]";
                preStr += oldStr;
                listECollider.Add(ecVo);
                info = info.Substring(info.IndexOf(mchs[i].Value) + 1 + mchs[i].Value.Length);
            }
            preStr += info;
        }
        lab.text = preStr;

        // Each line is placed at the running height, which then drops by the printed height plus a
        // 10-unit gap.
        go.transform.localPosition = new Vector3(0, mTotalHeight, 0);
        mTotalHeight -= (lab.printedSize.y + 10);

        go.AddComponent<UIDragPanelContents>();

        StartCoroutine(addLink(lab));
    }

    /// <summary>
    /// Finds where each blue name sits by using two temporary ruler labels. label_start holds the
    /// text before the name, and label_end holds the text up to and including it. pushLink receives
    /// both rulers and the collider data that pairs with the i-th match, in the order AddLabel
    /// added them. The rulers are destroyed when done.
    /// </summary>
    IEnumerator addLink(UILabel label) {
        string content = label.text;
        List<ECollider> colliders = listECollider;

        string str = string.Empty;
        string newStr = string.Empty;
        GameObject itemruler = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_start = itemruler.GetComponent<UILabel>();
        GameObject itemruler1 = Common.res.AddChildLocal(grid, "UI/Chat/ruler");
        UILabel label_end = itemruler1.GetComponent<UILabel>();

        // Matches the blue name spans written by AddLabel, with the shortest run of non-space
        // characters inside them.
        string pattern = @"\[0d92e7\]\S+?\[-\]";
        ECollider ecVo = new ECollider();
        MatchCollection mc = Regex.Matches(content, pattern);

        for (int i = 0; i < mc.Count; i++) {
            str += content.Substring(0, content.IndexOf(mc[i].Value));
            label_start.text = str;
            ecVo = colliders[i];

            newStr = mc[i].Value;
            str += newStr;
            content = content.Substring(content.IndexOf(newStr) + newStr.Length);
            label_end.text = str;
            // Gives the rulers a frame with their new text before pushLink reads them.
            yield return 0;
            MyTools.pushLink(label, label_start, label_end, ecVo, onItemClick);
        }
        MyTools.Destroy(label_start.gameObject);
        MyTools.Destroy(label_end.gameObject);
    }

    private void onItemClick(GameObject go) {
        // Link data comes from the EmptyCollider on the clicked object; only card links ("c") open
        // a view.
        ECollider ecVo = go.GetComponent<EmptyCollider>().ecollider;
        switch (ecVo.type) {
            case "c":
                CardVO cvo = mStaticDataModel.InitCardVoById(int.Parse(ecVo.id));
                if (cvo != null) {
                    Common.ui.OpenPopUpWin("UI/Card/BigCardWin", cvo, false);
                }
                break;
        }
    }
    #endregion

    public override void OnShow(object data) {
        mActivityModel.DoGetActivityFirstPayAsk();
    }

    public override void OnHide() {
        // Stopping by name matches how ShowCard was started.
        StopCoroutine("ShowCard");
        MyTools.DestroyChildren(grid);
        MyTools.DestroyChildren(cgrid);
        listCard.Clear();
        listECollider.Clear();
        mTotalHeight = 0;
        // Resets the counters so the next carousel begins from the first slide.
        curpos = 0;
        cid = 0;
    }
}

/*
 * Drives the card super-evolution screen as a chain of server round trips. The select button asks
 * the evo model for all cards, and the card-list notification filters them by the evolution type
 * chosen earlier. It then opens a shared single-select window whose callback stores the pick in
 * selectIdxs, selectVO and the model's selectEvoCards, shows a preview and requests the material
 * conditions. The conditions notification fills the cost and material widgets. The evolve button
 * sends the evolve request, whose success notification hands the old and new card to the
 * completion window.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EvoCardWinMediator : GWindow, INoticeResponder
{
    private EvoModel mEvoModel;
    /// <summary>
    /// Notification types this mediator subscribes to; a type is acted on only if NotifyHandler has
    /// a matching case for it.
    /// </summary>
    private IList<string> _noticeList = new String[] { "mv_get_evo_card_list_update", "mv_get_evo_evo_condition_succ", "mv_get_evo_card_succ" };
    private StaticDataModel mStaticDataModel;

    public GameObject m_btn_back;
    public GameObject m_btn_exchange;
    public GameObject m_btn_select;
    public GameObject m_btn_evo;
    public UILabel m_txt_sel;
    public UILabel m_txt_cost;
    public UILabel m_txt_color;

    public GameObject m_main_card_select;
    public GameObject m_main_card_evo;

    public UISprite m_mat_sprite;
    public GameObject m_mat_card;
    public UILabel m_txt_mat1;
    public UILabel m_txt_mat2;
    public UILabel m_txt_mat1_num;
    public UILabel m_txt_mat2_num;

    /// <summary>
    /// Card idx values of the current pick; after a selection it holds exactly one entry, and that
    /// first entry is what the condition and evolve requests send.
    /// </summary>
    private List<int> selectIdxs;
    /// <summary>
    /// The chosen card before evolving; setTitle and onEvoCardBack read it, so onSelectCallBack
    /// must set it before they run.
    /// </summary>
    private CardVO selectVO;

    void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_exchange).onClick += this.onMatExchangeClick;
        UIEventListener.Get(this.m_btn_select).onClick += this.onSelectClick;
        UIEventListener.Get(this.m_btn_evo).onClick += this.onEvoClick;

        selectIdxs = new List<int>();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            // Each case casts the body with as, so a body of another type arrives as null.
            case "mv_get_evo_card_list_update":
                this.onAllCardBack(note.Body as List<CardVO>);
                break;
            case "mv_get_evo_evo_condition_succ":
                this.onEvoConditionBack(note.Body as List<int>);
                break;
            case "mv_get_evo_card_succ":
                this.onEvoCardBack(note.Body as StBaseCard);
                break;
        }
    }

    /// <summary>
    /// Runs after a successful evolve. It clears the stored pick so OnShow(1) does not restore it,
    /// resets the prompt, and passes the old card then the new card, the order
    /// EvoCompleteWinMediator.OnShow reads them in.
    /// </summary>
    private void onEvoCardBack(StBaseCard st)
    {
        mEvoModel.selectEvoCards = null;
        m_txt_color.text = "五星卡牌进化，请选择卡牌进化";
        List<CardVO> list = new List<CardVO>();
        list.Add(selectVO);
        list.Add(mStaticDataModel.InitCardVO(st));
        Common.ui.SwitchWin("UI/Evolution/EvoCompleteWin", list);
    }

    /// <summary>
    /// Reads fixed positions of the condition list: 1 is the cost, 2 the material sprite id, 3 and
    /// 4 the needed and owned count of the first material, 5 and 6 the needed and owned count of
    /// material cards, and 7 a level used for the material card preview.
    /// </summary>
    private void onEvoConditionBack(List<int> data)
    {
        
        m_txt_cost.text = MyTools.NumFormat(data[1]) + "金币";
        if (data[3] > 0)
        {
            m_mat_sprite.gameObject.SetActive(true);
            m_txt_mat1.gameObject.SetActive(false);
            m_mat_sprite.spriteName = data[2] + "j";
            m_txt_mat1_num.gameObject.SetActive(true);
            // With enough owned the label shows needed/needed; with too few it shows owned/needed
            // in NGUI red markup, e.g. needed 3 and owned 1 gives [FF0000]1/3[-].
            if (data[4] >= data[3])
            {
                m_txt_mat1_num.text = data[3] + "/" + data[3];
            }
            else
            {
                m_txt_mat1_num.text = "[FF0000]" + data[4] + "/" + data[3] + "[-]";
            }
        }
        if (data[5] > 0)
        {
            m_mat_card.SetActive(true);
            m_txt_mat2.gameObject.SetActive(false);
            m_txt_mat2_num.gameObject.SetActive(true);
            if (data[6] >= data[5])
            {
                m_txt_mat2_num.text = data[5] + "/" + data[5];
            }
            else
            {
                m_txt_mat2_num.text = "[FF0000]" + data[6] + "/" + data[5] + "[-]";
            }
            CardHeadStar matCHS = m_mat_card.GetComponent<CardHeadStar>();
            matCHS.IsGray = false;
            matCHS.isSuperCard = true;
            // Level shown on the material card. With none owned it is conlist[1].strLv; otherwise
            // it is the larger of data[7] and conlist[1].strLv, e.g. strLv 10 and data[7] 15 gives
            // 15.
            int strlv;
            if (data[6] == 0)
            {
                strlv = mEvoModel.conlist[1].strLv;
            }
            else if (data[7] > mEvoModel.conlist[1].strLv)
            {
                strlv = data[7];
            }
            else
            {
                strlv = mEvoModel.conlist[1].strLv;
            }
            CardVO newCVO = mStaticDataModel.InitCardVoByIdAndLvSuperLv(mEvoModel.conlist[1].id, strlv, mEvoModel.conlist[1].evoLv);
            matCHS.vo = newCVO;
            // Assigned with = so repeated condition replies keep a single click handler.
            UIEventListener.Get(m_mat_card).onClick = this.onViewCard;
            // setTitle reads selectVO, which onSelectCallBack sets before it sends the condition
            // request.
            setTitle(newCVO, m_txt_mat2_num.text, newCVO.localVO.color);
        }
        else if(mEvoModel.evoType == 3)
        {
            m_txt_color.text = "金卡升级超进化，当前级别无需附属卡牌；";
        }
    }

    private void setTitle(CardVO vo, string num,int color)
    {
        m_txt_color.text = "选择" + selectVO.lvl + "级" + getColor(selectVO.superLv, mEvoModel.evoType) + "五星,需要" + num + "张" + mEvoModel.conlist[1].strLv + "级" + getColor(mEvoModel.conlist[1].evoLv, color) + "五星才能超进化";
    }

    /// <summary>
    /// Builds the colour part of a card description. An evolv above 0 adds a prefix carrying the
    /// level, e.g. evolv 2 with type 3 gives 超2金, and a type outside 1 to 3 gives an empty string.
    /// </summary>
    private string getColor(int evolv,int type)
    {
        if (evolv > 0)
        {
            switch (type)
            {
                case 1:
                    return "超" + evolv + "白";
                case 2:
                    return "超" + evolv + "紫";
                case 3:
                    return "超" + evolv + "金";
            }
        }
        else
        {
            switch (type)
            {
                case 1:
                    return "白";
                case 2:
                    return "紫";
                case 3:
                    return "金";
            }
        }
        return string.Empty;
    }

    private void onViewCard(GameObject go)
    {
        CardHeadStar csc = go.GetComponent<CardHeadStar>();
        if (csc.vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
        }
    }

    private void onAllCardBack(List<CardVO> list)
    {
        List<object> yewuList = new List<object>();
        for (int i = 0; i < list.Count; i++)
        {
            // A card qualifies when its static evolution flag is 1, its super level is under 5, it
            // is at its level cap and its colour equals the chosen evoType.
            if (list[i].localVO.evolution == 1 && list[i].superLv < 5 && list[i].lvl == list[i].levelCap && list[i].localVO.color == mEvoModel.evoType)
            {
                yewuList.Add(list[i]);
            }
        }
        if (yewuList.Count > 0)
        {
            // Seeds the selection with the first qualifying card so the select window opens with
            // one card already picked; an existing pick is kept.
            if (selectIdxs.Count == 0)
            {
                selectIdxs.Add((yewuList[0] as CardVO).idx);
            }
            CommonSelectVO tvo = new CommonSelectVO(CommonSelectVO.ECommonSelectMode.single, selectIdxs, yewuList, null, null, this.onSelectCallBack);
            tvo.isShowStarChoose = false;
            tvo.isShowSelectAll = false;
            tvo.isShowInGroup = false;
            Common.ui.SwitchWin("UI/Common/CommonSelectCardWin", tvo, false);
        }
        else
        {
            ShowTip.CallShowTip(null, "没有符合要求的卡牌！", false);
        }
    }

    /// <summary>
    /// Expects a non-empty list and uses only its first card. OnShow also calls it to redraw a
    /// stored pick.
    /// </summary>
    private void onSelectCallBack(List<object> list)
    {
        mEvoModel.selectEvoCards = list;
        // Cleared and refilled so selectIdxs holds only the new pick.
        selectIdxs.Clear();
        //把选中的装上
        m_main_card_select.SetActive(true);
        SmallCardBase csb = m_main_card_select.GetComponent<SmallCardBase>();
        csb.vo = list[0] as CardVO;
        UIEventListener.Get(m_main_card_select).onClick = this.onViewBigCard;
        selectIdxs.Add(csb.vo.idx);
        selectVO = csb.vo;
        //假如超进化后的卡牌
        m_main_card_evo.SetActive(true);
        // Type 1 previews the card named by purpleCardId. Types 2 and 3 preview the same card at
        // level 0 with superLv plus one, e.g. superLv 2 previews 3.
        if (mEvoModel.evoType == 1)
        {
            SmallCardBase csbEvo = m_main_card_evo.GetComponent<SmallCardBase>();
            CardVO evoVO = mStaticDataModel.InitCardVoById(csb.vo.localVO.purpleCardId);
            csbEvo.vo = evoVO;
        }
        else if (mEvoModel.evoType == 2 || mEvoModel.evoType == 3)
        {
            SmallCardBase csbEvo = m_main_card_evo.GetComponent<SmallCardBase>();
            CardVO evoVO = mStaticDataModel.InitCardVoByIdAndLvSuperLv(csb.vo.localVO.id, 0, csb.vo.superLv + 1);
            csbEvo.vo = evoVO;
        }
        UIEventListener.Get(m_main_card_evo).onClick = this.onViewBigCard;
        m_txt_sel.text = "选择了进化[FF0000]" + getColor(selectVO.superLv,mEvoModel.evoType) + "[-]卡牌";
        //进化需要材料请求
        mEvoModel.DoGetEvoConditionAsk(selectIdxs[0]);
    }

    private void onViewBigCard(GameObject go)
    {
        SmallCardBase csb = go.GetComponent<SmallCardBase>();
        if (csb.vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", csb.vo, false);
        }
    }

    private void onEvoClick(GameObject go)
    {
        // Only the first selected idx is evolved.
        if (selectIdxs.Count > 0)
        {
            mEvoModel.DoGetEvoCardAsk(selectIdxs[0]);
        }
        else
        {
            ShowTip.CallShowTip(null, "请选择一张卡牌进行超进化！", false);
        }       
    }

    private void onSelectClick(GameObject go)
    {
        mEvoModel.DoGetAllCardsAsk();
    }

    private void onMatExchangeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Evolution/MatExchangeWin");
    }

    private void onBackClick(GameObject go)
    {
        // Clearing the model's pick here stops a later OnShow(1) from restoring it.
        mEvoModel.selectEvoCards = null;
        m_txt_color.text = "五星卡牌进化，请选择卡牌进化";
        Common.ui.SwitchWin("UI/Evolution/EvoListWin");
    }

    /// <summary>
    /// Leaves mEvoModel.selectEvoCards untouched, so a pick survives a trip to another window and
    /// OnShow(1) can restore it.
    /// </summary>
    public override void OnHide()
    {
        initPage();
        selectIdxs.Clear();
        selectVO = null;
    }

    /// <summary>
    /// Returns the widgets to the no-selection state: card slots are hidden, material placeholders
    /// are shown, and the counts are hidden and emptied.
    /// </summary>
    void initPage()
    {
        
        m_main_card_select.SetActive(false);
        m_main_card_evo.SetActive(false);
        m_txt_sel.text = string.Empty;
        m_txt_cost.text = string.Empty;
        m_mat_card.SetActive(false);
        m_txt_mat2.gameObject.SetActive(true);
        m_txt_mat2_num.gameObject.SetActive(false);
        m_txt_mat2_num.text = string.Empty;
        m_mat_sprite.gameObject.SetActive(false);
        m_txt_mat1.gameObject.SetActive(true);
        m_txt_mat1_num.gameObject.SetActive(false);
        m_txt_mat1_num.text = string.Empty;
    }

    /// <summary>
    /// data must be null or a boxed int. Only the value 1, with a stored pick, re-runs
    /// onSelectCallBack, which also sends the condition request again.
    /// </summary>
    public override void OnShow(object data)
    {
        if (data != null)
        {
            int backType = (int)data;
            if (backType == 1)
            {
                if (mEvoModel.selectEvoCards != null && mEvoModel.selectEvoCards.Count > 0)
                {
                    onSelectCallBack(mEvoModel.selectEvoCards);
                }
            }
        }
    }
}

/*
 * Drives a card-skill upgrade window: the player picks one eligible card, its skills are listed
 * with their next advanced form and point cost, and upgrades or resets are requested through
 * EvoModel. Button clicks only send requests; results come back as notices that NotifyHandler
 * routes to onAllCardBack, onEvoSkillBack or onRestSkillBack. selectIdxs is the shared state and
 * holds at most one card idx. initSkillList, the skill rows and the reset request all read it as
 * selectIdxs[0], so it must be filled before the list is built. OnShow with a CardVO preselects
 * that card, and OnHide clears everything.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class EvoSkillWinMediator : GWindow,INoticeResponder
{
    private EvoModel mEvoModel;

    private StaticDataModel mStaticDataModel;

    private PlayerModel mPlayerModel;

    public GameObject m_btn_back;

    public GameObject m_btn_select;

    public GameObject m_btn_reset;
    
    public GameObject m_mat_card;

    public GameObject grid;

    public UILabel m_txt_point;

    /// <summary>
    /// Card idxs of the current selection. The list is handed to the select window, and element 0
    /// is read for skill rows and for the reset request.
    /// </summary>
    private List<int> selectIdxs;
    
    /// <summary>
    /// Notice names this window answers; NotificationList returns this same list.
    /// </summary>
    private IList<string> _noticeList = new[]
    {
        "mv_get_evo_card_list_update",
        "mv_get_evo_skill_succ",
        "mv_get_evo_skill_reset_succ",
    };

    private void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

        // These handlers are added only here in Awake, so showing the window again does not stack
        // them.
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_select).onClick += onSelectClick;
        UIEventListener.Get(m_btn_reset).onClick += onRestClick;

        selectIdxs = new List<int>();
    }

    private void onRestClick(GameObject go)
    {
        // A reset needs a chosen card; without one, only a tip appears and no confirm dialog
        // opens.
        if (selectIdxs.Count > 0)
        {
            // The third text carries the reset cost taken from the player's common props, and the
            // answer comes back through callRetSkill.
            Confirm.ShowConfirm(callRetSkill, "【重置卡牌技能】\n有几率获得额外1~5点技能点","需要花费" + mPlayerModel.commonProps.resetSkillCost);
        }
        else
        {
            ShowTip.CallShowTip(null, "请先选择一张卡牌！");
        }
    }

    private void callRetSkill(int isOk)
    {
        // Only an answer of 1 sends the reset request, for the card in selectIdxs[0]; any other
        // value does nothing.
        if (isOk == 1)
        {
            mEvoModel.DoGetEvoSkillResetAsk(selectIdxs[0]);
        }
    }

    private void onSelectClick(GameObject go)
    {
        // The reply arrives as the card-list notice and is handled by onAllCardBack.
        mEvoModel.DoGetAllCardsAsk();
    }

    #region INoticeResponder 成员

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Each body is cast with as to the type its handler expects, and notice types not listed are
    /// ignored.
    /// </summary>
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_evo_card_list_update":
                onAllCardBack(note.Body as List<CardVO>);
                break;
            case "mv_get_evo_skill_succ":
                onEvoSkillBack(note.Body as StBaseCard);
                break;
            case "mv_get_evo_skill_reset_succ":
                onRestSkillBack(note.Body as StBaseCard);
                break;
        }
    }

    #endregion

    private void onAllCardBack(List<CardVO> list)
    {
         // Keeps only cards with evolution 1 and a superLv above 0; for example, a card with
         // evolution 1 and superLv 0 is left out.
         List<object> tempList =new List<object>();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].localVO.evolution == 1&&list[i].superLv>0)
            {
                tempList.Add(list[i]);
            }
        }
        if (tempList.Count>0)
        {
            // When nothing is chosen yet, the first eligible card's idx goes into selectIdxs, so
            // the selection handed to the select window is not empty. An earlier choice is kept.
            if (selectIdxs.Count==0)
            {
                selectIdxs.Add(((CardVO)(tempList[0])).idx);
            }
            // Single-select mode; the picked card comes back through onSelectCallBack.
            CommonSelectVO vo = new CommonSelectVO(CommonSelectVO.ECommonSelectMode.single,
                selectIdxs,
                tempList, 
                null, null,
                onSelectCallBack);
            vo.isShowStarChoose = false;
            vo.isShowSelectAll = false;
            vo.isShowInGroup = false;
            Common.ui.SwitchWin("UI/Common/CommonSelectCardWin", vo, false);
        }
        else
        {
            // With no eligible card, the select window is not opened.
            ShowTip.CallShowTip(null, "没有符合要求的卡牌！");
        }
    }

    private void onSelectCallBack(List<object> list)
    {
        // Replaces the selection with the picked card. Only list[0] is used, so the callback
        // expects at least one item.
        selectIdxs.Clear();
        m_mat_card.SetActive(true);
        BigCard bigCard = m_mat_card.GetComponent<BigCard>();
        CardVO vo = list[0] as CardVO;
        bigCard.vo = vo;
        // Assigned with = rather than +=, so repeated picks leave exactly one click handler on the
        // big card.
        UIEventListener.Get(m_mat_card).onClick =onViewBigCard;
        // The idx must be in selectIdxs before initSkillList runs, because it copies selectIdxs[0]
        // into every upgradable row.
        selectIdxs.Add(vo.idx);
        initSkillList(vo);
    }

    /// <summary>
    /// Rebuilds the skill rows from scratch and shows the card's skill points. Cards with
    /// superSkills use those; otherwise the static base skills are used, and nothing is built if
    /// those are null too. A skill with advancedId 0 shows its own name and desc on both sides and
    /// hides its button. Otherwise the advanced skill's static data supplies the right side and the
    /// cost.
    /// </summary>
    private void initSkillList(CardVO vo)
    {
        m_txt_point.text = vo.skillPoint.ToString();
        MyTools.DestroyChildren(grid);
        if (vo.superSkills!=null)//已突破
        {
            for (int i = 0; i < vo.superSkills.Count; i++)
            {
                GameObject item=Common.res.AddChildLocal(grid, "UI/Evolution/EvoSkillsItem");
                EvoSkillsItem esItem = item.GetComponent<EvoSkillsItem>();
                item.AddComponent<UIDragPanelContents>();
                if (vo.superSkills[i].advancedId==0)
                {
                    var name1 = vo.superSkills[i].name;
                    var des1 = vo.superSkills[i].desc;
                    // Passing cost 0 makes EvoSkillsItem append its cost-0 suffix instead of a
                    // point cost.
                    esItem.initPage(name1, des1, name1, des1, 0);
                    esItem.m_btn_skill.gameObject.SetActive(false);
                }
                else
                {
                    CardSkillBaseStaticVO baseVO = mStaticDataModel.InitCardSkillBaseStaticVOById(vo.superSkills[i].advancedId);
                    string name1 = vo.superSkills[i].name;
                    string des1 = vo.superSkills[i].desc;
                    esItem.initPage(name1, des1, baseVO.name, baseVO.desc, baseVO.needSkillPoint);
                    // pos is the row's index in the skill list, so the upgrade request names the
                    // skill by card idx and position.
                    esItem.idx = selectIdxs[0];
                    esItem.pos = i;
                    esItem.advancedId = vo.superSkills[i].advancedId;
                    // onSkillUpClick finds this row through the button's parent, so the button
                    // must stay a direct child of the row.
                    UIEventListener.Get(esItem.m_btn_skill.gameObject).onClick += onSkillUpClick;
                    esItem.m_btn_skill.gameObject.AddComponent<UIDragPanelContents>();
                }
            }
        }
        else
        {
            if (vo.localVO.baseSkills == null)
            {
                // Returning here skips the grid reposition; the grid has already been emptied
                // above.
                return;
            }
            for (int i = 0; i < vo.localVO.baseSkills.Count; i++)
            {
                GameObject item = Common.res.AddChildLocal(grid, "UI/Evolution/EvoSkillsItem");
                EvoSkillsItem esItem = item.GetComponent<EvoSkillsItem>();
                item.AddComponent<UIDragPanelContents>();
                if (vo.localVO.baseSkills[i].advancedId == 0)
                {
                    var name1 = vo.localVO.baseSkills[i].name;
                    var des1 = vo.localVO.baseSkills[i].desc;
                    esItem.initPage(name1, des1, name1, des1, 0);
                    esItem.m_btn_skill.gameObject.SetActive(false);
                }
                else
                {
                    CardSkillBaseStaticVO baseVO = mStaticDataModel.InitCardSkillBaseStaticVOById(vo.localVO.baseSkills[i].advancedId);
                    string name1 = vo.localVO.baseSkills[i].name;
                    string des1 = vo.localVO.baseSkills[i].desc;
                    esItem.initPage(name1, des1, baseVO.name, baseVO.desc, baseVO.needSkillPoint);
                    esItem.idx = selectIdxs[0];
                    esItem.pos = i;
                    esItem.advancedId = vo.localVO.baseSkills[i].advancedId;
                    UIEventListener.Get(esItem.m_btn_skill.gameObject).onClick += onSkillUpClick;
                }
            }
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onSkillUpClick(GameObject go)
    {
        // Reads idx, pos and advancedId from the EvoSkillsItem on the button's parent and sends
        // them. Success comes back as the skill notice, which rebuilds the list.
        mEvoModel.DoGetEvoSkillAsk(go.transform.parent.GetComponent<EvoSkillsItem>().idx, go.transform.parent.GetComponent<EvoSkillsItem>().pos, go.transform.parent.GetComponent<EvoSkillsItem>().advancedId);
    }

    private void onRestSkillBack(StBaseCard st)
    {
        // The extra-points line is added only when addPoint is above 0; for example, addPoint 3
        // appends a line containing 3, and addPoint 0 appends nothing.
        ShowTip.CallShowTip(null, "技能重置成功！" + (mEvoModel.addPoint > 0 ? ("\n卡牌的技能点额外增加了" + mEvoModel.addPoint + "点") : string.Empty));
        // The returned card is rebuilt into a CardVO and shown. selectIdxs is not touched, so new
        // rows keep the previously chosen idx.
        CardVO vo = mStaticDataModel.InitCardVO(st);
        m_mat_card.SetActive(true);
        BigCard bigCard = m_mat_card.GetComponent<BigCard>();
        bigCard.vo = vo;
        UIEventListener.Get(m_mat_card).onClick = onViewBigCard;
        initSkillList(bigCard.vo);
    }

    private void onEvoSkillBack(StBaseCard st)
    {
        // Same refresh as after a reset, but without the extra-points text.
        ShowTip.CallShowTip(null, "技能升级成功！");
        CardVO vo = mStaticDataModel.InitCardVO(st);
        m_mat_card.SetActive(true);
        BigCard bigCard = m_mat_card.GetComponent<BigCard>();
        bigCard.vo = vo;
        UIEventListener.Get(m_mat_card).onClick = onViewBigCard;
        initSkillList(bigCard.vo);
    }

    private void onViewBigCard(GameObject go)
    {
        // Opens the big card popup only when a card has been set on the clicked BigCard.
        if (go.GetComponent<BigCard>().vo!=null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<BigCard>().vo);
        }
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Strengthen/StrengthenMenuWin");
    }

    /// <summary>
    /// Clearing the selection here means the next OnShow without data starts with nothing chosen.
    /// </summary>
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
        m_mat_card.SetActive(false);
        m_txt_point.text = string.Empty;
        selectIdxs.Clear();
    }

    public override void OnShow(object data)
    {
        // Without data, the window stays empty until the player picks a card.
        if (data != null)
        {
            initPage(data as CardVO);
        }
    }

    /// <summary>
    /// Same steps as onSelectCallBack, but for the card passed to OnShow.
    /// </summary>
    private void initPage(CardVO vo)
    {
        selectIdxs.Clear();
        m_mat_card.SetActive(true);
        BigCard bigCard = m_mat_card.GetComponent<BigCard>();
        bigCard.vo = vo;
        UIEventListener.Get(m_mat_card).onClick = onViewBigCard;
        selectIdxs.Add(vo.idx);
        initSkillList(bigCard.vo);
    }
}

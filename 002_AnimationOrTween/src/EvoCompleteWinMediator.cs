/*
 * Shows the result of a super-evolution. OnShow takes a list with the card before evolving at
 * index 0 and the card after at index 1. It puts the new card on the big card view and writes the
 * attack and HP changes, the skill points and the super level. The skill button passes the new
 * card to the skills window, and back returns to the evolution card window.
 */
using System.Collections.Generic;
using UnityEngine;

public class EvoCompleteWinMediator : GWindow
{
    private EvoModel mEvoModel;

    public GameObject m_btn_back;
    public BigCard m_big_card;

    public GameObject m_btn_skill;

    public UILabel m_txt_change_atc;
    public UILabel m_txt_change_hp;
    public UILabel m_txt_change_skill;
    public UILabel m_txt_type;

    public GameObject m_strengthen;

    private CardVO newVO;
    private CardVO oldVO;

    void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        newVO = new CardVO();
        oldVO = new CardVO();
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_big_card.gameObject).onClick = this.onBigCardClick;
        UIEventListener.Get(this.m_btn_skill).onClick += this.onSkillClick;
    }

    private void onSkillClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Evolution/EvoSkillsWin", this.newVO);
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Evolution/EvoCardWin");
    }

    private void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<BigCard>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<BigCard>().vo, false);
        }
    }

    public override void OnHide()
    {

    }

    public override void OnShow(object data)
    {
        // The list must hold at least two cards; EvoCardWinMediator.onEvoCardBack builds it in
        // this order.
        List<CardVO> list = data as List<CardVO>;
        oldVO = list[0];
        newVO = list[1];
        this.updatePanel(oldVO, newVO);
    }

    private void updatePanel(CardVO oldVO, CardVO newVO)
    {
        this.m_big_card.vo = newVO;
        // For example, attack 100 before and 150 after reads 100 >>> 150.
        this.m_txt_change_atc.text = oldVO.at + " >>> " + newVO.at;
        this.m_txt_change_hp.text = oldVO.hp + " >>> " + newVO.hp;
        this.m_txt_change_skill.text = newVO.skillPoint + "";
        // A super level of 0 leaves the type label empty.
        this.m_txt_type.text = newVO.superLv > 0 ? "超进化" + newVO.superLv + "星" : string.Empty;
        // The skill button is shown only when the new card has skill points to spend.
        if (newVO.skillPoint > 0)
        {
            this.m_btn_skill.SetActive(true);
        }
        else
        {
            this.m_btn_skill.SetActive(false);
        }
    }
}

/*
 * Popup that shows a rune's details. OnShow accepts either a RuneVO or a RuneStaticVO, hands it to
 * the BigRune display, and fills the level, name, experience bar, force and skill text. A click
 * anywhere on the window sends "vv_battle_play" and closes it.
 */
using UnityEngine;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using Game.FrameWork.Utility;

public class BigRuneWinMediator : GWindow, INoticeResponder
{
    public UILabel m_txt_lv;
    public UILabel m_txt_name;
    /// <summary>
    /// 种族
    /// </summary>
    public UILabel m_txt_race;
    public BigRune m_bigRune;
    public UISlider m_slider_exp;
    public UILabel m_txt_exp;
    public UILabel m_txt_skill;

    /// <summary>
    /// The list is empty, so the window subscribes to no notifications and NotifyHandler has
    /// nothing to handle.
    /// </summary>
    IList<string> _noticeList = new string[0];

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(INotification note)
    {

    }

    void Awake()
    {
        UIEventListener.Get(this.gameObject).onClick += onBack;
    }

    void onBack(GameObject go)
    {
        Common.facade.SendNotification("vv_battle_play");
        Common.ui.ClosePopUpWin(this.winName);
    }

    public override void OnShow(object showData)
    {
        // A null showData leaves every label as it was. Anything that is not a RuneVO is cast as a
        // RuneStaticVO.
        if (showData == null)
        {
            return;
        }

        if (showData is RuneVO)
        {
            this.m_bigRune.vo = showData as RuneVO;
            updateVO(showData as RuneVO);
        }
        else
        {
            this.m_bigRune.svo = showData as RuneStaticVO;
            updateStaticVO(showData as RuneStaticVO);
        }
    }

    public override void OnHide()
    {
        m_txt_lv.text = string.Empty;
        m_txt_name.text = string.Empty;
        m_txt_skill.text = string.Empty;
        m_txt_race.text = string.Empty;
    }

    void updateVO(RuneVO vo)
    {
        // Static fields are filled first, and then the level and experience lines are overwritten
        // with the instance values.
        updateStaticVO(vo.localVO);
        m_txt_lv.GetComponent<UILabel>().text = vo.lvl.ToString(); 


        // A zero exp cap on the static data marks a maxed rune. Otherwise the ratio is computed in
        // floating point: 30 of 120 gives 0.25 and the text "30/120".
        if (vo.localVO.exp == 0)
        {
            m_txt_exp.text = "Max";
            m_slider_exp.value = 1;
        }
        else
        {
            this.m_slider_exp.value = (float)( vo.exp*1.0 / vo.localVO.exp );
            this.m_txt_exp.text = vo.exp + "/" + vo.localVO.exp;
        }
    }

    void updateStaticVO(RuneStaticVO vo)
    {
         
        m_txt_lv.text = vo.lvl.ToString();
        m_txt_name.text = vo.name;

        if (vo.exp == 0)
        {
            m_txt_exp.text = "Max";
            m_slider_exp.value = 1;
        } 
        else
        {
            m_slider_exp.value = 0/vo.exp;
            this.m_txt_exp.text = "0/" + vo.exp;
        }

        // A forces value outside the four cases leaves the race label unchanged.
        switch ( vo.forces )
        {
            case (int)RuneStaticVO.EForce.Empire:
                m_txt_race.text = Lang.Get(Lang.rune_force_1);
                break;
            case (int)RuneStaticVO.EForce.Protector:
                m_txt_race.text = Lang.Get(Lang.rune_force_2);
                break;
            case (int)RuneStaticVO.EForce.Balor:
                m_txt_race.text = Lang.Get(Lang.rune_force_3);
                break;
            case (int)RuneStaticVO.EForce.Rebel:
                m_txt_race.text = Lang.Get(Lang.rune_force_4);
                break;
        }

        // Skill text is appended, so it starts clean only if OnHide has emptied the label since
        // the last show.
        m_txt_skill.text += "【发动条件】\n";
        m_txt_skill.text += vo.triggerdesc + "\n\n";
        m_txt_skill.text += "【" + vo.skill.name + "】\n";
        m_txt_skill.text += vo.skill.desc + "\n\n";
    }
}

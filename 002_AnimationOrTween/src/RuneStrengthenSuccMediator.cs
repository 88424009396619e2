/*
 * Shows the result of a rune upgrade. OnShow takes a Hashtable holding the "new" and "old" RuneVOs
 * and an "exp" value, disables the back button and plays a sprite animation under m_strengthen.
 * When callFunc runs through the animation, it enables the button and fills the level, exp bar and
 * skill text with updatePanel. OnHide blanks every label and the big rune, ready for the next
 * showing.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using PureMVC.Core;
using PureMVC.Interfaces;


public class RuneStrengthenSuccMediator : GWindow
{
    public GameObject m_btn_back;

    public UILabel m_txt_change_lvl;
    public UILabel m_txt_change_skill;

    public UILabel m_txt_exp;
    public UILabel m_txt_get_exp;
    public UISlider m_exp_bar;
    public UILabel m_txt_lvl;

    public BigRune m_big_rune;
    

    public GameObject m_strengthen;

    private Hashtable da;
    private RuneVO newVO, oldVO;

    /// <summary>
    /// Placeholder objects keep the fields non-null until OnShow replaces them with the values from
    /// the table.
    /// </summary>
    void Awake()
    {
        da = new Hashtable();
        newVO = new RuneVO();
        oldVO = new RuneVO();


        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_big_rune.gameObject).onClick = onRuneClick;
    }

    void onRuneClick(GameObject go)
    {
        if (go.GetComponent<BigRune>().vo!=null)
        {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin",go.GetComponent<BigRune>().vo,false);
        }
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBack(gameObject);
    }

    public override void OnShow(object data)
    {
        // The button stays disabled until callFunc, so the window cannot be left before the result
        // is filled in.
        m_btn_back.GetComponent<UIImageButton>().isEnabled = false;
        da = data as Hashtable;

        newVO = da["new"] as RuneVO;
        oldVO = da["old"] as RuneVO;

        Common.res.AddChild(m_strengthen, "UI/Battle/SkillPlayer", (go) => {
            UISpriteAnimation anim = go.GetComponent<UISpriteAnimation>();
            anim.PlayAnimation("hecheng", callFunc, true);
            NGUITools.AdjustDepth(anim.gameObject, 20);
        });
        
        
    }

    public override void OnHide()
    {
        m_txt_lvl.text = string.Empty;
        m_txt_exp.text = string.Empty;
        m_exp_bar.value = 0;
        m_txt_change_lvl.text = string.Empty;
        m_txt_change_skill.text = string.Empty;
        m_txt_get_exp.text = string.Empty;
        m_big_rune.vo = null;
    }

    void callFunc()
    {
        m_btn_back.GetComponent<UIImageButton>().isEnabled = true;
        updatePanel(da, newVO, oldVO);
    }

    /// <summary>
    /// localVO.exp of 0 means max level, so the bar is full and reads Max. Example: exp 40 against
    /// 160 gives 0.25 and "40/160".
    /// </summary>
    void updatePanel(Hashtable da, RuneVO newVO, RuneVO oldVO)
    {
        m_txt_get_exp.text = da["exp"] + "EXP";

        m_big_rune.vo = newVO;
        m_txt_lvl.text = newVO.lvl.ToString();
        if (newVO.localVO.exp == 0)
        {
            m_txt_exp.text = "Max";
            m_exp_bar.value = 1;
        }
        else
        {
            m_txt_exp.text = newVO.exp + "/" + newVO.localVO.exp;
            m_exp_bar.value = (float)newVO.exp / (float)newVO.localVO.exp;
        }

        m_txt_change_lvl.text = oldVO.lvl + ">>[ff0000]" + newVO.lvl;

        string skillPre = "无";
        // Skill text appears only when the level went up; otherwise the placeholder stays.
        if (newVO.lvl > oldVO.lvl)
        {
            skillPre = newVO.localVO.name + newVO.lvl;
        }

        m_txt_change_skill.text = skillPre;
    }
}

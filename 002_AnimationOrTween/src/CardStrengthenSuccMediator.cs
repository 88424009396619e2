/*
 * Shows the result of a card strengthen after an animation. OnShow takes a Hashtable holding the
 * "new" and "old" CardVO and the "exp" gained, disables the back button, and loads an animation
 * under m_strengthen. When the animation finishes, callFunc enables back and fills the labels with
 * before-and-after values. OnHide clears every label.
 */
using System;
using System.Collections;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class CardStrengthenSuccMediator : GWindow
{
    public GameObject m_btn_back;

    public UILabel m_txt_change_lvl;

    public UILabel m_txt_change_hp;

    public UILabel m_txt_change_skill;

    public UILabel m_txt_exp;

    public UILabel m_txt_get_exp;

    public UISlider m_exp_bar;

    public UILabel m_txt_lvl;

    public UILabel m_txt_at;

    public BigCard m_big_card;

    public GameObject m_strengthen;

    private Hashtable da;

    private CardVO newVO;

    private CardVO oldVO;

    private void Awake()
    {
        da = new Hashtable();
        newVO = new CardVO();
        oldVO = new CardVO();

        // Back is wired with += while the big card uses =, so the back button adds a handler
        // rather than replacing one.
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_big_card.gameObject).onClick = onBigCardClick;
    }

    private void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<BigCard>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<BigCard>().vo);
        }
    }

    /// <summary>
    /// Completion callback of the animation; the panel is filled only at this point, so the results
    /// appear after the effect.
    /// </summary>
    private void callFunc()
    {
        m_btn_back.GetComponent<UIImageButton>().isEnabled = true;
        updatePanel(da, newVO, oldVO);
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBack(gameObject);
        Common.facade.SendNotification("gevent", EGuideEvent.Back);
    }

    public override void OnHide()
    {
        m_txt_lvl.text = string.Empty;
        m_txt_exp.text = string.Empty;
        m_exp_bar.value = 0f;
        m_txt_change_lvl.text = string.Empty;
        m_txt_change_hp.text = string.Empty;
        m_txt_change_skill.text = string.Empty;
        m_txt_get_exp.text = string.Empty;
        m_txt_at.text = string.Empty;
        m_big_card.vo = null;
    }

    /// <summary>
    /// data must be a Hashtable with "new" and "old" CardVO entries; back stays disabled until
    /// callFunc runs.
    /// </summary>
    public override void OnShow(System.Object data)
    {
        m_btn_back.GetComponent<UIImageButton>().isEnabled = false;
        da = data as Hashtable;
        newVO = da["new"] as CardVO;
        oldVO = da["old"] as CardVO;
        Common.res.AddChild(m_strengthen, "UI/Battle/SkillPlayer", go =>
        {
            UISpriteAnimation animation = go.GetComponent<UISpriteAnimation>();
            animation.PlayAnimation("hecheng", callFunc, true);
            NGUITools.AdjustDepth(animation.gameObject, 20);
        });
    }

    /// <summary>
    /// When the new level equals levelCap, the bar is full; otherwise it shows exp divided by
    /// next_exp, for example 30/120 gives 0.25.
    /// </summary>
    private void updatePanel(Hashtable da, CardVO newVO, CardVO oldVO)
    {
        m_txt_get_exp.text = da["exp"] + "EXP";

        m_big_card.vo = newVO;
        m_txt_lvl.text = newVO.lvl.ToString();
        if (newVO.lvl == newVO.levelCap)
        {
            m_txt_exp.text = "Max";
            m_exp_bar.value = 1;
        }
        else
        {
            m_txt_exp.text = newVO.exp + "/" + newVO.next_exp;
            m_exp_bar.value = (float)newVO.exp / (float)newVO.next_exp;
        }

        // Old and new values are joined with markup placed before the new value.
        m_txt_change_lvl.text = oldVO.lvl + ">>[ff0000]" + newVO.lvl;
        m_txt_change_hp.text = oldVO.hp + ">>[ff0000]" + newVO.hp;
        m_txt_at.text = oldVO.at + ">>[ff0000]" + newVO.at;

        string str = "无";
        // Searches from the last skill downward for the highest-index skill whose unlock level was
        // above the old level and is now at or below the new level. Example: unlock levels
        // [1,10,20], old lvl 8, new lvl 12 gives index 1. If none matches, the default text stays.
        if (newVO.superSkills != null)//已瞬杀化
        {
            for (int i = newVO.superSkills.Count - 1; i >= 0; i--)
            {
                CardSkillBaseStaticVO skillVO = newVO.superSkills[i];
                if (oldVO.localVO.unlockSkillList[i] > oldVO.lvl && newVO.localVO.unlockSkillList[i] <= newVO.lvl)
                {
                    str = skillVO.name;
                    break;
                }
            }
        }
        else
        {
            for (int i = newVO.localVO.baseSkills.Count - 1; i >= 0; i--)
            {
                CardSkillBaseStaticVO skillVO = newVO.localVO.baseSkills[i];
                if (oldVO.localVO.unlockSkillList[i] > oldVO.lvl && newVO.localVO.unlockSkillList[i] <= newVO.lvl)
                {
                    str = skillVO.name;
                    break;
                }
            }
        }
        m_txt_change_skill.text = str;
    }
}

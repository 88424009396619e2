/*
 * Shows a card's head icon with cooldown, attack and hp labels during battle. The vo setter fills
 * the labels and loads the head texture asynchronously. IsSelected swaps the face shader between
 * gray and normal, and the cooldown methods keep the label in step with the VO's cd.
 */
using UnityEngine;

public class BtlCardHead : MonoBehaviour
{

    private BtlCardVO mvo;

    public UILabel m_txt_cd;
    public UILabel m_txt_at;
    public UILabel m_txt_hp;
    public UITexture m_t_face;
    public GameObject m_effect_layer;
    public GameObject m_select_effect;

    private bool mIsSelected;
    public Shader m_shader_gray;
    public Shader m_shader_normal;

    public GameObject m_supercard;

    void Awake()
    {
        // Setting vo to null clears any super-card effect and leaves the labels and texture
        // unchanged.
        vo = null;
    }

    public void PlayEffect(int skillId, MyTools.CallBack callFun)
    {
        SkillEffect.Create(skillId, callFun, m_effect_layer);
    }

    public void ShowSelectEffect()
    {
        // An effect is created only when none exists, so repeated calls do not stack copies.
        if (m_select_effect.transform.childCount <= 0)
        {
            SkillEffect.Create("Effect/other/fx_cardSelect", m_select_effect);
        }
    }

    public void HideSelectEffect()
    {
        MyTools.DestroyChildren(m_select_effect);
    }

    /// <summary>
    /// The cooldown counts down and stops at zero: cd 2 becomes 1 and then 0, and later calls
    /// change nothing.
    /// </summary>
    public void DecreaseCD()
    {
        if (mvo.cd > 0)
        {
            mvo.cd--;
            m_txt_cd.text = mvo.cd.ToString();
        }
    }

    /// <summary>
    /// Unlike DecreaseCD, this sets any value, negative included.
    /// </summary>
    public void ChangeCD(int cd)
    {
        mvo.cd = cd;
        m_txt_cd.text = mvo.cd.ToString();
    }

    public bool IsSelected
    {
        get { return mIsSelected; }
        set
        {
            mIsSelected = value;
            // Selected heads draw gray and unselected heads draw normal.
            if (mIsSelected)
            {
                m_t_face.material.shader = m_shader_gray;
            }
            else
            {
                m_t_face.material.shader = m_shader_normal;
            }

        }
    }

    public BtlCardVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            // Super-card children are destroyed before the null check, so clearing the VO also
            // removes them.
            MyTools.DestroyChildren(m_supercard);

            if (mvo == null)
            {
            }
            else
            {
                Common.res.GetHead(mvo.localVO.headId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
                m_txt_at.text = mvo.at.ToString();

                if (mvo.superLv > 0)
                {
                    if (mvo.localVO.color == 2)
                    {
                        var supercard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                        supercard.transform.localScale = ECard.fx_super_head_scale;
                    }
                    else if (mvo.localVO.color == 3)
                    {
                        var supercard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                        supercard.transform.localScale = ECard.fx_super_head_scale;
                    }
                }

                // Values above 9999 show as "????", so 10000 hides the number and 9999 still shows
                // it.
                if (mvo.hp > 9999)
                    m_txt_hp.text = "????";
                else
                    m_txt_hp.text = mvo.hp.ToString();
                m_txt_cd.text = mvo.cd.ToString();
            }

        }
    }


}

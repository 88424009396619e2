/*
 * Looper element that shows a food rune: setting vo fills the exp, name and level labels, loads
 * the rune face, chooses a force sprite, and lights one star per quality point.
 */
using UnityEngine;
using System.Collections.Generic;

public class FoodRuneItem : UIDraggableLooperElement
{
    private RuneVO mvo;

    public List<GameObject> m_start_list;

    public UILabel m_txt_exp;

    public UILabel m_txt_name;

    public UITexture m_t_face;

    public UISprite m_s_force;

    public UILabel m_txt_lvl;

    public override System.Object vo
    {
        get
        {
            return mvo;
        }

        set
        {
            // A null value or one that is not a RuneVO hides every star and leaves the labels and
            // sprite unchanged.
            mvo = value as RuneVO;
            if (mvo != null)
            {
                // Unlike the card item, exp is read from the rune's static localVO rather than
                // from the instance.
                m_txt_exp.text = mvo.localVO.raw_exp.ToString();
                m_txt_name.text = mvo.localVO.name;
                m_txt_lvl.text = mvo.lvl.ToString();
                Common.res.GetRune(mvo.localVO.faceId, asset =>
                {
                    m_t_face.FastDrawTexture(asset as Texture);
                });

                // The sprite name is a fixed prefix plus the forces number, so the atlas needs one
                // sprite for each force value.
                m_s_force.spriteName = "baqidi" + mvo.localVO.forces;

                for (int i = 0; i < m_start_list.Count; i++)
                {
                    if (i < mvo.localVO.quality)
                    {
                        m_start_list[i].SetActive(true);
                    }
                    else
                    {
                        m_start_list[i].SetActive(false);
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_start_list.Count; i++)
                {
                    m_start_list[i].SetActive(false);
                }
            }
        }
    }
}

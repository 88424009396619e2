/*
 * Looper element that shows a food card: setting vo fills the exp, name and level labels, loads
 * the head texture, and lights one star per quality point.
 */
using UnityEngine;
using System.Collections.Generic;

public class FoodCardItem : UIDraggableLooperElement
{
    private CardVO mvo;

    public List<GameObject> m_start_list;

    public UILabel m_txt_exp;

    public UILabel m_txt_name;

    public UITexture m_t_face;

    public UILabel m_txt_lvl;

    void Start()
    {

    }

    void Update()
    {

    }

    public override System.Object vo
    {
        get
        {
            return mvo;
        }

        set
        {
            // A null value or one that is not a CardVO hides every star and leaves the labels
            // unchanged.
            mvo = value as CardVO;
            if (mvo != null)
            {
                m_txt_exp.text = mvo.raw_exp.ToString();
                m_txt_name.text = mvo.localVO.name;
                m_txt_lvl.text = mvo.lvl.ToString();
                // The texture arrives through a callback, so the face can update after the setter
                // returns.
                Common.res.GetHead(mvo.localVO.headId, asset =>
                {
                    m_t_face.FastDrawTexture(asset as Texture);
                });
                for (int i = 0; i < m_start_list.Count; i++)
                {
                    // With quality 3 and five star objects, stars 0 to 2 are shown and stars 3 and
                    // 4 are hidden.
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

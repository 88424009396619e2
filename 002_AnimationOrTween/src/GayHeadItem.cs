/*
 * Shows one head entry. Assigning vo fills in the name and level, asks Common.res for the head
 * texture and applies it in the callback, and rebuilds the supercard effect, while IsSelect
 * toggles the selection marker.
 */
using UnityEngine;
using System.Collections.Generic;

public class GayHeadItem : MonoBehaviour
{

    public GameObject m_s_select;
    public UITexture m_t_face;
    public UILabel m_txt_name;
    public UILabel m_txt_lv;
    bool isSelect = false;
    private List<string> nicklist = new List<string>();
    GayVO mvo;

    public GameObject m_supercard;

    public bool IsSelect
    {
        set
        {
            isSelect = value;
            if (isSelect)
            {
                m_s_select.SetActive(true);
            }
            else
            {
                m_s_select.SetActive(false);
            }
        }

        get { return isSelect; }
    }

    /// <summary>
    /// Old effect children are destroyed first, so repeated assignments never stack effects.
    /// supercard 1 adds the purple effect, 2 adds the gold one, and any other value adds none. The
    /// marker is also resynced, so a selection set before vo still shows.
    /// </summary>
    public GayVO vo
    {
        set
        {
            mvo = value;

            MyTools.DestroyChildren(m_supercard);
            Common.res.GetHead(mvo.headId, asset =>
            {
                m_t_face.mainTexture = asset as Texture;
            });

            m_txt_lv.text = mvo.lvl.ToString();
            m_txt_name.text = mvo.name;

            if (isSelect)
            {
                m_s_select.SetActive(true);
            }
            else
            {
                m_s_select.SetActive(false);
            }

            if (mvo.supercard == 1)
            {
                GameObject supercard_item = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                supercard_item.transform.localScale = ECard.fx_super_head_scale;
            }
            else if (mvo.supercard == 2)
            {
                GameObject supercard_item = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                supercard_item.transform.localScale = ECard.fx_super_head_scale;
            }
        }

        get { return mvo; }
    }
}

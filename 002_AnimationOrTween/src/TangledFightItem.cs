/*
 * Fills one opponent row of the free-fight list from a TangledVO. It keeps the VO so the fight
 * window can read its rank, and it loads the avatar asynchronously into the face texture.
 */
using UnityEngine;
using System;

public class TangledFightItem : MonoBehaviour
{
    public TangledVO mvo;
    public UITexture m_t_face;
    public UILabel m_txt_lvnum;
    public UILabel m_txt_name;
    public UILabel m_txt_rank;
    public UILabel m_txt_winpernum;
    public UILabel m_txt_winvsnum;
    public GameObject m_btn_fight;

    public void UpDateVO(TangledVO vo)
    {
        this.mvo = vo;
        Common.res.GetHead(vo.avatar, (UnityEngine.Object asset) =>
        {
            this.m_t_face.mainTexture = asset as Texture;
        });
        m_txt_lvnum.text = vo.lv + "";
        m_txt_name.text = vo.nick;
        m_txt_rank.text = vo.rank + "";
        if (vo.firghtNum == 0)
        {
            m_txt_winpernum.text = "0%";
        }
        else
        {
            // Integer division truncates, e.g. 2 wins in 3 fights gives 200 / 3 = 66%; the zero
            // check above avoids dividing by zero.
            m_txt_winpernum.text = ((vo.succNum * 100) / vo.firghtNum) + "%";
        }
        m_txt_winvsnum.text = vo.firghtNum + "";
    }
}

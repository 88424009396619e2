/*
 * Displays one exchangeable material from an EvoMatVO: icon, point cost, title, count and info.
 * setNum lets the exchange window update the count after an exchange.
 */
using UnityEngine;

public class MatItem : MonoBehaviour
{
    public GameObject m_btn_exc;
    public UISprite m_sprite_icon;
    public UILabel m_txt_point;
    public UILabel m_txt_title;
    public UILabel m_txt_num;
    public UILabel m_txt_info;
    private EvoMatVO mvo;

    public EvoMatVO vo
    {
        get { return mvo; }
        set
        {
            mvo = value;
            // The sprite name is the id followed by "j"; for example, id 12 uses sprite "12j".
            m_sprite_icon.spriteName = mvo.id + "j";
            m_txt_point.text = mvo.cost.ToString();
            m_txt_title.text = mvo.des;
            m_txt_num.text = mvo.num.ToString();
            m_txt_info.text = mvo.info;
            
        }
    }

    public void setNum(int num)
    {
        // Only the label changes; vo.num keeps its old value.
        m_txt_num.text = num.ToString();
    }
}

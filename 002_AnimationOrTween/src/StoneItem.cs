/*
 * Displays one exchange entry: setting vo stores it and fills the icon and the cost, coin and
 * count labels from its fields.
 */
using UnityEngine;

public class StoneItem : MonoBehaviour {

    public UISprite m_s_icon;
    public UILabel m_txt_costValue;
    public UILabel m_txt_coin;
    public UILabel m_txt_count;
    public GameObject m_btn_ok;

    private StoneExchangeVO mvo = new StoneExchangeVO();

    public StoneExchangeVO vo
    {
        get { return mvo; }
        set
        {
            mvo = value;
            // The sprite name is the prefix plus the id, e.g. id 3 gives meij3.
            m_s_icon.spriteName = "meij"+vo.id;
            m_txt_costValue.text = vo.costValue+"功勋值";
            m_txt_coin.text = vo.coin.ToString();
            m_txt_count.text = vo.count+"妹晶";
            m_s_icon.MakePixelPerfect();
        }
    }

}

/*
 * Fills one market entry: its honor price, the small card view bound to mvo, and a marker shown
 * only when the entry type is 5.
 */
using UnityEngine;

public class MarketCard : MonoBehaviour
{
    public CardVO mvo;
    public UILabel m_txt_honor;
    public GameObject m_small_card;
    public GameObject m_btn_exchange;
    public GameObject m_s_suipian;

    public void UpdateVO(MarketCardVO vo)
    {
        m_txt_honor.text = vo.honorneed + "荣誉";

        // mvo must already be set by the caller before this runs.
        m_small_card.GetComponent<SmallCardBase>().vo = mvo;
        mvo.isSelected = false;
        m_small_card.GetComponent<SmallCardBase>().IsShow = false;
        if (vo.type == 5) m_s_suipian.SetActive(true);
        else m_s_suipian.SetActive(false);
    }
}

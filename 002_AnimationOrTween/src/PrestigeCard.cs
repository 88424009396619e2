/*
 * Shows one prestige exchange tile: setting vo writes the cost text, loads the card by Id into the
 * SmallCardBase cached in Awake, and shows m_txt_only only when maxnum is 1.
 */
using torleto;
using UnityEngine;

public class PrestigeCard : MonoBehaviour
{
    PrestigeVO pvo;

    public UILabel m_txt_num;
    public UILabel m_txt_only;
    public GameObject m_smallCard;
    private SmallCardBase sc;

    StaticDataModel mStaticDataModel;
    void Awake()
    {
        mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
        sc = m_smallCard.GetComponent<SmallCardBase>();
    }
    public PrestigeVO vo
    {
        get
        {
            return pvo;
        }
        set
        {
            pvo = value;
            m_txt_num.text = vo.num + "威望点兑换";

            // IsShow is cleared before the card is assigned to the small card.
            sc.IsShow = false;
            sc.vo = mStaticDataModel.InitCardVoById(pvo.Id);

            if (pvo.maxnum == 1)
            {
                m_txt_only.gameObject.SetActive(true);
            }
            else
            {
                m_txt_only.gameObject.SetActive(false);
            }
        }
    }
}

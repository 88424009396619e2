/*
 * Shows one entry of the VIP week card prize list. Setting vo hides every icon and the background,
 * writes the description, then shows the icon for the entry's type. A card entry shows either a
 * generic card icon or a card head built from static data. A type that matches no case leaves only
 * the description visible.
 */
using UnityEngine;

public class VIPWeekRLItem : MonoBehaviour 
{
    public GameObject m_card_head;
    public GameObject m_s_bl;
    public GameObject m_s_smk;
    public GameObject m_s_jb;
    public GameObject m_s_sjk;
    public GameObject m_s_hht;
    public GameObject m_s_hls;
    public GameObject m_s_suipianw;
    public GameObject m_s_energy;
    public GameObject m_s_bg;
    public UILabel m_txt_des;

    StaticDataModel mStaticDataModel;
    /// <summary>
    /// The card branch of vo uses StaticDataModel, so it must be fetched before vo is first set.
    /// </summary>
    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }

    private VIPWeekListItemVO mvo;
    public VIPWeekListItemVO vo
    {
        get { return mvo; }
        set {
            mvo = value;
            m_card_head.gameObject.SetActive(false);
            m_s_bl.gameObject.SetActive(false);
            m_s_smk.gameObject.SetActive(false);
            m_s_jb.gameObject.SetActive(false);
            m_s_sjk.gameObject.SetActive(false);
            m_s_hht.gameObject.SetActive(false);
            m_s_hls.gameObject.SetActive(false);
            m_s_suipianw.gameObject.SetActive(false);
            m_s_energy.gameObject.SetActive(false);
            m_s_bg.SetActive(false);
            m_txt_des.text = mvo.des;
            switch (mvo.type)
            {
                case (int)VIPWeekType.JINBI:
                    m_s_jb.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.JUANZHOU:
                    m_s_bl.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.SHIWUK:
                    m_s_smk.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.KAPAI:
                    // num 0 shows the generic card icon with its background. Any other num is used
                    // as a card id, and only the card head is shown, without the background.
                    if (mvo.num == 0)
                    {
                        m_s_sjk.SetActive(true);
                        m_s_bg.SetActive(true);
                    }
                    else
                    {
                        CardVO cvo = new CardVO();
                        CardHeadStar head = m_card_head.GetComponent<CardHeadStar>();
                        head.IsGray = false;
                        CardVO _vo = mStaticDataModel.InitCardVoById(mvo.num);
                        head.vo = _vo;
                        m_card_head.SetActive(true);
                    }
                    break;
                case (int)VIPWeekType.MOJING:
                    m_s_energy.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.HUIHUANT:
                    m_s_hht.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.CARDFRAGMENT:
                    m_s_suipianw.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
                case (int)VIPWeekType.HUOLONGSHI:
                    m_s_hls.SetActive(true);
                    m_s_bg.SetActive(true);
                    break;
            }

        }
    }

}

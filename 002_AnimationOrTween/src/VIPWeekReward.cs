/*
 * Shows one prize slot of the VIP week card pool on the lottery window. Setting vo resets every
 * icon, sets the won mark from isshow, and shows the icon for the prize type, building a card head
 * from static data when a card id is given. When a draw lands on this slot, the lottery window
 * sets iscovered directly. That only toggles the m_s_get mark and leaves vo unchanged.
 */
using UnityEngine;

public class VIPWeekReward : MonoBehaviour 
{
    public GameObject m_card_head;
    public GameObject m_s_bl;
    public GameObject m_s_smk;
    public GameObject m_s_jb;
    public GameObject m_s_sjk;
    public UILabel m_txt_des;
    public GameObject m_s_bg;
    public GameObject m_s_get;
    public GameObject m_s_hht;
    public GameObject m_s_hls;
    public GameObject m_s_suipianw;
    public GameObject m_s_energy;

    StaticDataModel mStaticDataModel;
    /// <summary>
    /// The card branch of vo uses StaticDataModel, so it must be fetched before vo is first set.
    /// </summary>
    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }

    /// <summary>
    /// Whether this slot has already been won; its setter mirrors the value onto m_s_get's
    /// visibility.
    /// </summary>
    private bool mIsCovered = false;

    public bool iscovered
    {
        get { return mIsCovered; }
        set { 
            mIsCovered = value;
            if (mIsCovered)
            {
                
                m_s_get.gameObject.SetActive(true);
            }
            else 
            {
                m_s_get.gameObject.SetActive(false);
            }

        }
    }

    private VIPWeekCardRewardVO mvo;
    public VIPWeekCardRewardVO vo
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
            m_txt_des.text = string.Empty;

            // isshow 0 means the prize is still available, and any other value marks it as won.
            if (mvo.isshow == 0)
            {
                iscovered = false;
            }
            else 
            {
                iscovered = true;
            }
            m_txt_des.text = mvo.des;
            // A type that matches no case leaves every icon hidden and only the description shown.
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
                    // numorid 0 shows the generic card icon with its background. A non-zero value
                    // is used as a card id, and only the card head is shown, without the
                    // background.
                    if (mvo.numorid == 0)
                    {
                        m_s_sjk.SetActive(true);
                        m_s_bg.SetActive(true);
                    }
                    else
                    {
                        CardVO cvo = new CardVO();
                        CardHeadStar head = m_card_head.GetComponent<CardHeadStar>();
                        head.IsGray = false;
                        CardVO _vo = mStaticDataModel.InitCardVoById(mvo.numorid);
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

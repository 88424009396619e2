/*
 * Shows one hireable card. Setting vo writes the cost from beili, shows the m_s_bg badge with a
 * text only for two combinations of the player's card flags, and builds the card head at level 10
 * from cardid.
 */
using UnityEngine;

public class HireCardItem : MonoBehaviour
{
    HireCardVO hcvo;
    StaticDataModel mStaticDataModel;
    PlayerModel mPlayerModel;

    public UILabel m_txt_cost;
    public SmallCardBase m_cardHead;
    public GameObject m_btn_hire;
    public GameObject m_s_bg;
    public UILabel m_s_zhekou;

    void Awake()
    {
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }

    public HireCardVO vo
    {
        get
        {
            return hcvo;
        }
        set
        {
            // Uses the models fetched in Awake, so vo must not be set before Awake has run; the
            // hire window sets vo again after changing beili in order to redraw.
            hcvo = value;

            //--- cost coin
            //check monthcard weekcard trialcard
            m_txt_cost.text = hcvo.beili.ToString();
            //--- 图片

            m_s_bg.SetActive(false);

            // All three flags at 1 take the first text. Otherwise vipMonthCard at 1 alone takes
            // the second, and any other mix leaves the badge hidden.
            if (mPlayerModel.playerVO.vipMonthCard == 1 && mPlayerModel.playerVO.vipWeekCard == 1 && mPlayerModel.playerVO.vipExperienceCard == 1)
            {
                m_s_zhekou.text = "七折";
                m_s_bg.SetActive(true);
            }
            else if (mPlayerModel.playerVO.vipMonthCard == 1)
            {
                m_s_zhekou.text = "八五折";
                m_s_bg.SetActive(true);
            }

            //--- cardhead
            CardVO cvo = mStaticDataModel.InitCardVoByIdAndLv(hcvo.cardid, 10);
            m_cardHead.vo = cvo;
        }
    }
}

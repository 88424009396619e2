/*
 * Draws one row of a merit reward list and is shared by both reward list windows. Setting vo picks
 * which icon to show from the reward type and fills the name; for type 4 it also loads the card
 * into the card head. The windows then call setDes or setDesTotal, which colour the cost text and
 * enable the button by comparing a merit value with costMerit. setBtnName and setBtnState then
 * reflect whether the reward was already exchanged.
 */
using UnityEngine;

public class MeritRewardItem : MonoBehaviour {

    public GameObject m_s_beili;
    public GameObject m_s_jb;
    public GameObject m_s_hls;
    public GameObject m_s_hht;
    public GameObject m_s_energy;
    public GameObject m_s_smk;
    public GameObject m_s_suipian;
    public GameObject m_s_suipianw;
    public GameObject m_s_bigreward;
    public GameObject m_s_sjk;
    public GameObject m_btn_exchange;

    public UILabel m_txt_name;
    public UILabel m_txt_des;
    public GameObject m_card_head;
    public UILabel m_btn_name;

    StaticDataModel mStaticDataModel;
    MeritRewardVO mvo;

    public MeritRewardVO vo
    {
        get {
            return mvo;
        }
        // The setter needs a non-null value, since it reads type, idOrNum and des at once.
        set {
            mvo = value;
            mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
            showSpriteType(mvo.type);
            // Type 4 is a card reward, and idOrNum is used as the card id.
            if (mvo.type == 4)
            {
                CardHeadStar head = m_card_head.GetComponent<CardHeadStar>();
                CardVO vo2 = mStaticDataModel.InitCardVoById(mvo.idOrNum);
                head.vo = vo2;
                head.IsGray = false; 
            }
            m_txt_name.text = mvo.des;
        }
    }

    /// <summary>
    /// Each icon is active only for its own index, except that index 9 activates both m_s_suipian
    /// and m_s_sjk. Index 4 only switches the card head on.
    /// </summary>
    void showSpriteType(int index)
    {

        m_s_jb.SetActive(index == 1?true:false);
        m_s_beili.SetActive(index == 2 ? true : false);
        m_s_smk.SetActive(index == 3 ? true : false);
        m_s_energy.SetActive(index == 5 ? true : false);
        m_s_hht.SetActive(index == 6 ? true : false);
        m_s_suipianw.SetActive(index == 7 ? true : false);
        m_s_hls.SetActive(index == 8 ? true : false);
        m_s_suipian.SetActive(index == 9 ? true : false);
        m_s_sjk.SetActive(index == 9 ? true : false);
        if (index == 4)
            m_card_head.SetActive(index == 4 ? true : false);
    }

    public void setDes(int todayMerit)
    {
        // Below the cost, the text is red ([FF0000]) and the button is off; at or above the cost
        // it is green and the button is on. For example, a todayMerit of 80 against a cost of 100
        // gives red text and a disabled button.
        if (todayMerit < mvo.costMerit)
        {
            m_txt_des.text = "[FF0000]"+ "今日功勋达到" + MyTools.NumFormat(mvo.costMerit) + "领取[-]";
            setBtnState(false);
        }
        else
        {
            m_txt_des.text = "[00FF00]" + "今日功勋达到" + MyTools.NumFormat(mvo.costMerit) + "领取[-]";
            setBtnState(true);
        }
    }

    public void setDesTotal(int totalMerit)
    {
        if (totalMerit < mvo.costMerit)
        {
            m_txt_des.text = "[FF0000]" + "消耗总功勋" + MyTools.NumFormat(mvo.costMerit) + "领取[-](一次性兑换)";
            setBtnState(false);
        }
        else
        {
            m_txt_des.text = "[00FF00]" + "消耗总功勋" + MyTools.NumFormat(mvo.costMerit) + "领取[-](一次性兑换)";
            setBtnState(true);
        }
    }


    public void setBtnName()
    {
        if (mvo.excTimes > 0)
        {
            m_btn_name.text = "已兑换";
        }
        else
        {
            m_btn_name.text = "兑换";
        }
    }

    public void showBigReward()
    {
        // The big-reward marker shows only on the row whose id is 1.
        m_s_bigreward.SetActive(mvo.id == 1? true:false);
    }

    public void setBtnState(bool show)
    {
        // Once excTimes is above 0, the button stays disabled whatever show is.
        m_btn_exchange.GetComponent<UIImageButton>().isEnabled = mvo.excTimes > 0 ? false:show;
    }


}

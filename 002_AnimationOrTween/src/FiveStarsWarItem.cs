/*
 * One row in the points exchange list. Assigning vo shows the icon for the reward type, fills the
 * card head for card rewards, and sets the name and point cost. setDes compares the player's
 * points with the cost, enables or disables the exchange button, and adds the repeat rule.
 */
using UnityEngine;
using Game.Model;

public class FiveStarsWarItem : MonoBehaviour {

    public GameObject m_s_beili;
    public GameObject m_s_jb;
    public GameObject m_s_hls;
    public GameObject m_s_hht;
    public GameObject m_s_energy;
    public GameObject m_s_smk;
    public GameObject m_s_suipian;
    public GameObject m_s_suipianw;
    public GameObject m_s_bigreward;

    public GameObject m_btn_exchange;
    public UILabel m_txt_name;
    public UILabel m_txt_des;
    public UILabel m_txt_jifen;

    public GameObject m_card_head;
    private StaticDataModel mStaticDataModel;

    private FiveStarWarVO mvo;

    /// <summary>
    /// Each assignment redraws the row; the mediator assigns vo before calling setDes.
    /// </summary>
    public FiveStarWarVO vo {
        set {
            mvo = value;
            mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
            showSpriteType(mvo.type);

            // For types 4 and 9, numOrId is read as a card id for the card head.
            if (mvo.type == 4 || mvo.type == 9) {
                CardHeadStar card_head = m_card_head.GetComponent<CardHeadStar>();
                CardVO cvo = mStaticDataModel.InitCardVoById(mvo.numOrId);
                card_head.vo = cvo;
                card_head.IsGray = false;
            }
            m_txt_name.text = mvo.des;
            m_txt_jifen.text = "" + mvo.jfneed;
        }
        get {
            return mvo;
        }
    }

    private void showSpriteType(int index) {
        m_s_jb.SetActive(index == 1 ? true : false);
        m_s_beili.SetActive(index == 2 ? true : false);
        m_s_smk.SetActive(index == 3 ? true : false);
        m_s_energy.SetActive(index == 5 ? true : false);
        m_s_hht.SetActive(index == 6 ? true : false);
        m_s_suipianw.SetActive(index == 7 ? true : false);
        m_s_hls.SetActive(index == 8 ? true : false);
        m_s_suipian.SetActive(index == 9 ? true : false);

        // The card head is only switched on here, for type 4 or 9; other types leave its state
        // unchanged.
        if (index == 4) {
            m_card_head.SetActive(index == 4 ? true : false);
        }
        else if (index == 9) {
            m_card_head.SetActive(index == 9 ? true : false);
        }
    }

    public void showBigReward(int id ) {
        // Only id 1 shows the big-reward marker.
        m_s_bigreward.SetActive(id == 1 ? true : false);
    }

    public void setDes(int myJf, FiveStarWarVO vo) {
        string str = string.Empty;
        // Points equal to the cost are enough. Below the cost, the red status shows and the button
        // is disabled.
        if (myJf < vo.jfneed) {
            str += "[ff0000]魔钻不足[-]";
            setBtnState(false);
        }
        else {
            str += "[00FF00]可领取[-]";
            setBtnState(true);
        }
        // maxtime -1 means repeatable and 1 means one-time; any other value shows the status
        // alone.
        switch (vo.maxtime) {
            case -1:
                m_txt_des.text = str + "(可重复领取)";
                break;
            case 1:
                m_txt_des.text = str + "(一次性领取)";
                break;
            default:
                m_txt_des.text = str;
                break;
        }
    }

    public  void setBtnState(bool show) {
        m_btn_exchange.GetComponent<UIImageButton>().isEnabled = show;
    }
}

/*
 * A reward cell for one day in a daily list. UpdateVO sets the "×" count label and picks which
 * single icon to show from the award type, with a card head for cards. IsGet shows or hides the
 * background overlay, and PlayAnimation pops that overlay from triple size down to normal.
 */
using UnityEngine;

public class DayList : MonoBehaviour {

    public GameObject m_s_beili;
    public GameObject m_s_coin;
    public GameObject m_s_juanzhou;
    public UILabel m_txt_num;
    public GameObject m_s_bg;
    public UILabel m_txt_day;

    private bool mIsGet;

    public GameObject m_card_head;
    private StaticDataModel mStaticDataModel;

    public bool IsGet {
        set {
            mIsGet = value;
            if (mIsGet) {
                m_s_bg.SetActive(true);
            }
            else {
                m_s_bg.SetActive(false);
            }
        }
        get {
            return mIsGet;
        }
    }

    public void SetDay(string day) {
        m_txt_day.text = day;
    }

    public void PlayAnimation() {
        // The tween shrinks the overlay from scale 3 to 1 over 0.5 seconds, so it only shows if
        // IsGet has made the overlay active.
        m_s_bg.transform.localScale = new Vector3(3f, 3f, 3f);
        TweenScale.Begin(m_s_bg, 0.5f, Vector3.one);
    }

    public void UpdateVO(AwardVO vo) {
        // The model is looked up on every call, though only award type 4 uses it.
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        m_txt_num.text = "×" + vo.numOrId;
        m_txt_num.gameObject.SetActive(true);

        // Types 1 to 3 each show one icon and keep the count label. An unknown type still updates
        // and shows the count but leaves the icons as they were.
        switch (vo.awardtype) {
            case 1:
                m_s_beili.SetActive(false);
                m_s_coin.SetActive(true);
                m_s_juanzhou.SetActive(false);
                m_card_head.SetActive(false);
                break;
            case 2:
                m_s_beili.SetActive(true);
                m_s_coin.SetActive(false);
                m_s_juanzhou.SetActive(false);
                m_card_head.SetActive(false);
                break;
            case 3:
                m_s_beili.SetActive(false);
                m_s_coin.SetActive(false);
                m_s_juanzhou.SetActive(true);
                m_card_head.SetActive(false);
                break;
            case 4:
                m_s_beili.SetActive(false);
                m_s_coin.SetActive(false);
                m_s_juanzhou.SetActive(false);
                CardHeadStar card_head = m_card_head.GetComponent<CardHeadStar>();
                card_head.IsGray = false;
                // For type 4, numOrId is a card id, not an amount, which is why the count label is
                // hidden below.
                CardVO cvo = mStaticDataModel.InitCardVoById(vo.numOrId);
                card_head.vo = cvo;
                m_txt_num.gameObject.SetActive(false);
                m_card_head.SetActive(true);
                break;
        }
    }

}

/*
 * Row view for one GhostShipPushVO. Assigning vo stores it and redraws the labels, name colour,
 * avatar, power bar, and which marks and buttons show. Nothing redraws the row later, so callers
 * must assign vo again to refresh it.
 */
using UnityEngine;

public class GhostShipItem : MonoBehaviour {

    private GhostShipPushVO mvo;
    public GameObject m_btn_fight;
    public GameObject m_s_win;
    public UITexture m_t_face;
    public UISlider m_lvbar;

    public UILabel m_txt_power;
    public GameObject m_s_find;
    public GameObject m_s_lujing;
    public UILabel m_txt_name;
    public UILabel m_txt_lv;
    public UILabel m_txt_nick;
    public UILabel m_txt_round;
    public GameObject m_btn_ref;

    public GhostShipPushVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            m_txt_name.text = vo.name;

            // Quality 1 to 5 picks white, green, blue, purple or gold; any other value leaves the
            // previous colour in place.
            switch (vo.quality)
            {
                case 1:
                    m_txt_name.color = Common.color.ghost_white;
                    break;
                case 2:
                    m_txt_name.color = Common.color.ghost_green;
                    break;
                case 3:
                    m_txt_name.color = Common.color.ghost_blue;
                    break;
                case 4:
                    m_txt_name.color = Common.color.ghost_purple;
                    break;
                case 5:
                    m_txt_name.color = Common.color.ghost_gold;
                    break;
            }
            m_txt_lv.text = vo.lv.ToString();
            m_txt_nick.text = vo.pushnick;
            m_txt_round.text = vo.round.ToString();

            // Zero current power shows the win mark in place of the fight button.
            if (vo.curpower == 0)
            {
                m_s_win.SetActive(true);
                m_btn_fight.SetActive(false);
            }
            else
            {
                m_s_win.SetActive(false);
                m_btn_fight.SetActive(true);
            }

            // The avatar is set in a callback, so it can arrive after the setter has returned.
            Common.res.GetHead(vo.avatar, delegate(UnityEngine.Object asset)
            {
                m_t_face.mainTexture = asset as Texture;
            });
            // The fill is current power over max computed as a double; for example, 30 of 120
            // gives 0.25.
            m_lvbar.value = (float)((vo.curpower) * 1d / vo.maxpower);
            m_txt_power.text = vo.curpower + "/" + (vo.maxpower);


            if (vo.type == 0)
            {
                m_s_find.SetActive(true);
                m_s_lujing.SetActive(false);
            }
            else
            {
                m_s_find.SetActive(false);
                m_s_lujing.SetActive(true);
            }
            // The refresh button shows only when round is 0 or less.
            if (vo.round > 0)
            {
                m_btn_ref.SetActive(false);
            }
            else
            {
                m_btn_ref.SetActive(true);
            }


        }

    }
}

/*
 * Row for one official event. Assigning vo loads one of three rotating backgrounds and fills the
 * title, time and place labels.
 */
using UnityEngine;
using Com.Game.Module;

public class ActivityOffcialItem : MonoBehaviour
{

    private ActivityOfficialVO officialvo;

    public UILabel m_txt_title;

    public UILabel m_txt_time;

    public UILabel m_txt_place;

    public GameObject m_btn_show;

    public UITexture m_bg;

    public ActivityOfficialVO vo
    {
        get
        {
            return officialvo;
        }
        set
        {
            officialvo = value;
            // % binds tighter than +, so id 7 gives "hd1", and ids cycle through three background
            // names.
            string shop = "hd"+vo.id % 3;

            Common.res.GetActivityOffcialBg(shop, asset =>
            {
                m_bg.mainTexture = asset as Texture;
            });
            m_txt_title.text = officialvo.title;
            m_txt_time.text = officialvo.time;
            m_txt_place.text = officialvo.place;
        }
    }
}

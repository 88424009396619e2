/*
 * One row of the activity list. Assigning vo fills the title, description and remaining-time
 * labels and starts loading the background texture. setActivityTip shows a marker on the row.
 */
using UnityEngine;
using Com.Game.Module;

public class ActivityItem : MonoBehaviour
{


    private ActivityTitleVO mvo;

    public UILabel m_txt_title;

    public UITexture m_t_bg;

    public UILabel m_txt_time;

    public UILabel m_txt_des;

    public GameObject m_btn_view;

    public GameObject m_tip_fl;

    public ActivityTitleVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            m_txt_title.text = mvo.name;
            // Turns the two-character sequence backslash-n in the data into real line breaks.
            m_txt_des.text = mvo.des.Replace("\\n","\n");
            // Cleared first, so a time of 0, which matches no branch below, leaves an empty label.
            m_txt_time.text = string.Empty;
            // The texture is set in the callback whenever the load finishes, so the row can show
            // no background until then.
            Common.res.GetActivityBg(vo.bg, asset =>
            {
                m_t_bg.mainTexture = asset as Texture;
            });
            // Same formatting as the ghost-ship window, but prefixed with "剩余": 61 seconds gives
            // "剩余1分钟".
            if (vo.time > 0)
            {
                m_txt_time.text = "剩余";
                if (vo.time <= 60)
                {
                    m_txt_time.text += vo.time + "秒";
                    return;
                }
                int days = System.TimeSpan.FromSeconds(vo.time).Days;
                int hours = System.TimeSpan.FromSeconds(vo.time).Hours;
                int minutes = System.TimeSpan.FromSeconds(vo.time).Minutes;
                if (days > 0)
                {
                    m_txt_time.text += days + "天";
                }
                if (hours > 0)
                {
                    m_txt_time.text += hours + "小时";
                }
                if (minutes > 0)
                {
                    m_txt_time.text += minutes + "分钟";
                }
            }
            else if (vo.time == -5)
            {
                m_txt_time.text = string.Empty;
            }
            else if(vo.time < 0)
            {
                m_txt_time.text = string.Empty;
            }
        }
    }

    public void setActivityTip()
    {
        m_tip_fl.SetActive(true);
    }
}

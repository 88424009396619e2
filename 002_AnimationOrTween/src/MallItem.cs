/*
 * Fills one store entry row from a StoreVO: title, info with literal \n pairs turned into line
 * breaks, a remaining-time label, and a background texture that is loaded asynchronously.
 */
using torleto;
using System;
using UnityEngine;

public class MallItem : MonoBehaviour
{
    public StoreVO mvo;
    public UITexture m_s_bg;

    public UILabel m_txt_title;
    public UILabel m_txt_info;
    public UILabel m_txt_time;

    public void UpDateVO(StoreVO vo)
    {
        mvo = vo;
        m_txt_title.text = vo.title;
        m_txt_info.text = vo.info.Replace("\\n", "\n");
        m_txt_time.text = string.Empty;

        // time is in seconds; zero or less leaves the label empty, and 60 or less shows seconds
        // only.
        if (vo.time > 0)
        {
            m_txt_time.text = "剩余";

            if (vo.time <= 60)
            {
                m_txt_time.text += vo.time + "秒";
            }
            else
            {
                // Above 60, only non-zero days, hours and minutes are shown and leftover seconds
                // are dropped, e.g. 3725 gives 1 hour and 2 minutes.
                int day = System.TimeSpan.FromSeconds(vo.time).Days;
                int hours = System.TimeSpan.FromSeconds(vo.time).Hours;
                int minutes = System.TimeSpan.FromSeconds(vo.time).Minutes;

                if (day > 0)
                {
                    m_txt_time.text += day + "天";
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
        }
        // The texture is set in the callback once the asset arrives, so the old background stays
        // until then.
        Common.res.GetStoreBg(vo.bg, (asset) =>
        {
            m_s_bg.mainTexture = asset as Texture;
        });

    }
}

/*
 * One lottery entry. Assigning vo fills the title and level requirement, starts loading the
 * background by bgId, and writes the countdown. The lock shows while the countdown is above zero.
 */
using UnityEngine;

public class GodsendCardWinItem : MonoBehaviour {

    public UILabel m_txt_title;
    public UITexture m_t_bg;
    public UILabel m_txt_time;
    public UILabel m_txt_des;
    public GameObject m_btn_lotty;

    public GameObject m_suo;

    private GodsendVO mvo;
    public GodsendVO vo {
        set {
            mvo = value;
            m_txt_title.text = mvo.name;
            m_txt_des.text = mvo.needLv + "级以上开启";
            m_txt_time.text = string.Empty;
            // The texture is applied when the loader calls back, which can be after the setter has
            // returned.
            Common.res.GetTcwxBg("tcwx" + mvo.bgId, (asset) => {
                m_t_bg.mainTexture = asset as Texture;
            });

            setTime(mvo.time);
            if (mvo.time > 0) {
                m_suo.SetActive(true);
            }
            else {
                m_suo.SetActive(false);
            }
        }
        get {
            return mvo;
        }
    }

    /// <summary>
    /// Time is in seconds. Example: 90 gives "免费倒计时 1分钟", with remaining seconds dropped. Zero or
    /// less shows the free-draw text.
    /// </summary>
    private void setTime(int time) {
        if (time > 0) {
            m_txt_time.text = "免费倒计时 ";
            if (time <= 60) {
                m_txt_time.text += (time + "秒");
                return;
            }
            else {
                int Days = System.TimeSpan.FromSeconds(time).Days;
                int Hours = System.TimeSpan.FromSeconds(time).Hours;
                int Minutes = System.TimeSpan.FromSeconds(time).Minutes;
                if (Days > 0) {
                    m_txt_time.text += (Days + "天");
                }
                if (Hours > 0) {
                    m_txt_time.text += (Hours + "小时");
                }
                if (Minutes > 0) {
                    m_txt_time.text += (Minutes + "分钟");
                }
            }
        }
        else {
            m_txt_time.text = "可以免费抽奖！";
        }
    }

}

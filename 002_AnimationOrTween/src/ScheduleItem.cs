/*
 * Draws one schedule row: setting vo shows the name, a countdown rounded to days or hours, and a
 * status and enter button that depend on isStart.
 */
using UnityEngine;

public class ScheduleItem : MonoBehaviour {

    public UILabel m_txt_name;
    public UILabel m_txt_status;
    public UILabel m_txt_countdown;
    public UIImageButton m_btn_enter;

    private HegemonyScheduleVO mvo = new HegemonyScheduleVO();


    public HegemonyScheduleVO vo
    {
        get{
            return mvo;
        }
        set
        {
            mvo = value;
            m_txt_name.text = mvo.name;
            m_txt_countdown.text = string.Empty;
            // countdown is in seconds. For example, 90000 s is 1 day and shows days; 7200 s is 0
            // days and shows 2 hours. Under one hour, Hours is 0 and the row shows 1.
            int day = System.TimeSpan.FromSeconds(mvo.countdown).Days;
            int hour = (System.TimeSpan.FromSeconds(mvo.countdown).Hours > 0 ? System.TimeSpan.FromSeconds(mvo.countdown).Hours : 1);
            if (day > 0)
            {
                m_txt_countdown.text += day + "天后";
            }
            else
            {
                m_txt_countdown.text += hour + "小时后";
            }
            // isStart 0 disables the enter button and uses the not-started status; any other value
            // enables it.
            if (mvo.isStart == 0)
            {

                m_txt_status.text = Lang.Get(Lang.HegemonyStatus_0);
                m_txt_countdown.text += "开启";
                m_btn_enter.isEnabled = false;
            }
            else
            {
                m_txt_status.text = Lang.Get(Lang.HegemonyStatus_1);
                m_txt_countdown.text += "关闭";
                m_btn_enter.isEnabled = true;
            }

        }
    }

}

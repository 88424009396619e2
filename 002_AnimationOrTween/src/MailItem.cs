/*
 * One row of the mail list. UpdateVO keeps the mail and shows its receive time, its title cut to
 * 20 characters, and an unread icon.
 */
using UnityEngine;

public class MailItem : MonoBehaviour {
	public MailVO mvo;

	public UILabel m_txt_time;
	public UILabel m_txt_info;
	public GameObject m_txt_icon;

	public GameObject m_btn_view;

	public void UpdateVO(MailVO vo)
	{
		mvo=vo;
		m_txt_time.text = vo.receiveTime;
		// A title of 20 or more characters shows its first 20 plus "...". A 25-character title
		// becomes 20 characters and the ellipsis.
		if(vo.title.Length < 20)
		{
			m_txt_info.text = vo.title;
		}
		else{
			m_txt_info.text = vo.title.Substring(0,20)+"...";
		}
		// isView 0 shows the icon and 1 hides it. Any other value leaves the icon as it was.
		if(vo.isView == 0)
		{
			m_txt_icon.gameObject.SetActive(true);
		}
		else if(vo.isView == 1){
			m_txt_icon.gameObject.SetActive(false);
		}
	}


}

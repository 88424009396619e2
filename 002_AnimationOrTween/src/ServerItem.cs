/*
 * One row of the server list. Setting vo stores the ServerVO, shows its name and picks a status
 * sprite.
 */
using UnityEngine;

public class ServerItem : MonoBehaviour {

	public UILabel m_txt_servername;
	public UISprite m_s_status;

	public GameObject m_btn_sever;

	private ServerVO mvo;
	public ServerVO vo
	{
		set{
			mvo = value;
			m_txt_servername.text = mvo.servername;
			// Statuses -1, 1, 2, 3 and 4 each select their own sprite. Any other value, 0
			// included, keeps the sprite already set.
			switch(mvo.status)
			{
			case -1:
				m_s_status.spriteName = "png1";
				break;
			case 1:
				m_s_status.spriteName = "png2";
				break;
			case 2:
				m_s_status.spriteName = "png3";
				break;
			case 3:
				m_s_status.spriteName = "png4";
				break;
			case 4:
				m_s_status.spriteName = "png5";
				break;
			}
		}
		get{return mvo;}
	}


}

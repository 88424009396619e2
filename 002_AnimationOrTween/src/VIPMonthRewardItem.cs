/*
 * Fills one row for a month-card box that is opened with keys. Setting vo enables the open button
 * only when keyNum is above 0, then uses keyId 1–4 to set the name, key status, key count and the
 * box and key sprites. VIPMonthCardWinMediator reads vo.keyId from this component through the open
 * button's parent.
 */
using UnityEngine;

public class VIPMonthRewardItem : MonoBehaviour
{
	public GameObject m_s_box;
	public GameObject m_s_key;
	public GameObject m_btn_open;
	public UILabel m_txt_name;
	public UILabel m_txt_info;
	public UILabel m_txt_num;

	private VIPMonthRewardItemVO mvo;

	public VIPMonthRewardItemVO vo
	{
		get
		{
			return mvo;
		}
		set
		{
			mvo = value;
			// The button state is set before the switch, so a keyId outside 1–4 still gets it
			// while its texts and sprites stay unchanged.
			setBtnState(mvo.keyNum > 0);
			switch(mvo.keyId)
			{
			case 1:
				m_txt_name.text = "坚固宝箱";
				// For example, keyNum 0 shows the red no-key text and "x 0", next to a disabled
				// open button.
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_txt_num.text = "x " + mvo.keyNum;
				m_s_box.GetComponent<UISprite>().spriteName = "a_jgx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_jgys";
				break;
			case 2:
				m_txt_name.text = "古代宝箱";
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_txt_num.text = "x " + mvo.keyNum;
				m_s_box.GetComponent<UISprite>().spriteName = "a_gdx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_gdys";
				break;
			case 3:
				m_txt_name.text = "神秘宝箱";
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_txt_num.text = "x " + mvo.keyNum;
				m_s_box.GetComponent<UISprite>().spriteName = "a_smx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_smys";
				break;
			case 4:
				m_txt_name.text = "节日宝箱";
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_txt_num.text = "x " + mvo.keyNum;
				m_s_box.GetComponent<UISprite>().spriteName = "a_zrxz";
				m_s_key.GetComponent<UISprite>().spriteName = "a_zrys";
				break;
			}
			
		}
	}
	/// <summary>
	/// Callers can change the button separately from vo, for example after keys are used.
	/// </summary>
	public void setBtnState(bool show)
	{
		m_btn_open.GetComponent<UIImageButton>().isEnabled = show;
	}
}

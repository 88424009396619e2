/*
 * Fills one row for a box bought with two costs. Setting vo writes both costs and the key count,
 * shows the open marker only when both keys and boxes are present, and names and skins the row by
 * id 1–4. setBtnBox and setBtnKey compare a balance passed in against these costs and read mvo, so
 * vo must be set before either is called.
 */
using UnityEngine;

public class VIPRevelBoxItem : MonoBehaviour
{
	public GameObject m_s_box;
	public GameObject m_s_key;
	public GameObject m_btn_buy_box;
	public GameObject m_btn_buy_key;
	public UILabel m_txt_kb;
	public UILabel m_txt_yb;
	public UILabel m_txt_name;
	public UILabel m_txt_info;
	public GameObject m_is_open;
	public UILabel m_txt_keynum;
	private VipBoxVO mvo;
	public VipBoxVO vo
	{
		get
		{
			return mvo;
		}
		set
		{
			mvo = value;
			m_txt_kb.text = mvo.kbCost.ToString();
			m_txt_yb.text = mvo.ybCost.ToString();
			m_txt_keynum.text = "x " + mvo.keyNum.ToString();
			// For example, keyNum 2 with boxNum 0 hides the marker, and both must be at least 1 to
			// show it.
			if(mvo.keyNum > 0 && mvo.boxNum > 0)
			{
				m_is_open.SetActive(true);
			}
			else
			{
				m_is_open.SetActive(false);
			}
			
			// An id outside 1–4 leaves the name, info text and sprites as they were.
			switch(mvo.id)
			{
			case 1:
				m_txt_name.text = "坚固宝箱x" + mvo.boxNum;
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_s_box.GetComponent<UISprite>().spriteName = "a_jgx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_jgys";
				break;
			case 2:
				m_txt_name.text = "古代宝箱x" + mvo.boxNum;
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_s_box.GetComponent<UISprite>().spriteName = "a_gdx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_gdys";
				break;
			case 3:
				m_txt_name.text = "神秘宝箱x" + mvo.boxNum;
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_s_box.GetComponent<UISprite>().spriteName = "a_smx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_smys";
				break;
			case 4:
				m_txt_name.text = "节日宝箱x" + mvo.boxNum;
				m_txt_info.text = mvo.keyNum > 0 ? "[00FF00]拥有钥匙[-]" : "[FF0000]没有钥匙[-]";
				m_s_box.GetComponent<UISprite>().spriteName = "a_zrx";
				m_s_key.GetComponent<UISprite>().spriteName = "a_zrys";
				break;
			}
			
		}
	}
	public void setBtnBox(int kbNum)
	{
		// The comparison is inclusive: with kbCost 50, a balance of 50 enables the button and 49
		// disables it.
		m_btn_buy_box.GetComponent<UIImageButton>().isEnabled = kbNum >= mvo.kbCost;
	}
	public void setBtnKey(int ybNum)
	{
		// The key button follows the same inclusive rule against ybCost.
		m_btn_buy_key.GetComponent<UIImageButton>().isEnabled = ybNum >= mvo.ybCost;
	}
	
}

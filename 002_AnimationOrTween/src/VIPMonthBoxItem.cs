/*
 * Shows one buyable box: setting vo writes its price and picks the box sprite by boxId.
 */
using UnityEngine;

public class VIPMonthBoxItem : MonoBehaviour
{
	public GameObject m_btn_buy;
	public GameObject m_s_box;
	public UILabel m_txt_price;

	private VIPMonthBoxVO mvo;

	public VIPMonthBoxVO vo
	{
		get
		{
			return mvo;
		}
		set
		{
			mvo = value;
			// The price is written only inside the cases, so a boxId outside 1–4 leaves both the
			// label and the sprite as they were.
			switch(mvo.boxId)
			{
			case 1:
				m_txt_price.text = "" + mvo.boxPrice;
				m_s_box.GetComponent<UISprite>().spriteName = "a_jgx";
				break;
			case 2:
				m_txt_price.text = "" + mvo.boxPrice;
				m_s_box.GetComponent<UISprite>().spriteName = "a_gdx";
				break;
			case 3:
				m_txt_price.text = "" + mvo.boxPrice;
				m_s_box.GetComponent<UISprite>().spriteName = "a_smx";
				break;
			case 4:
				m_txt_price.text = "" + mvo.boxPrice;
				m_s_box.GetComponent<UISprite>().spriteName = "a_zrx";
				break;
			}

		}
	}
}

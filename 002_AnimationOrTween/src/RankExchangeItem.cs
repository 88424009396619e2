/*
 * Shows one row of the arena exchange list: assigning vo fills the row's amount labels, shows the
 * icon for the second currency and sets the item icon from key.
 */
using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankExchangeItem : MonoBehaviour
{
	private PvpExchangeListVO exchangeItemvo;
	
	#region UI feilds
	public int key;
	public UILabel m_txt_money1;
	public UILabel m_txt_money2;
	public UILabel m_txt_exchange;
	public UISprite s_icon;
	public GameObject s_hailoushi;
	public GameObject s_coin;
	public GameObject s_zhanji;
	public GameObject m_btn_confirm;
	
	#endregion
	
	public PvpExchangeListVO vo
	{
		get {
			return exchangeItemvo;
		}
		set {
			exchangeItemvo = value;
			m_txt_exchange.text = vo.idornum.ToString();
			
			
			m_txt_money1.text = vo.exchangeType.record.ToString();
			
			// Both currency icons are hidden first. If stone and coin are both nonzero, both icons
			// show and the coin amount overwrites the stone amount in the label.
			s_hailoushi.gameObject.SetActive(false);
			s_coin.gameObject.SetActive(false);
			if(vo.exchangeType.stone != 0)
			{
				m_txt_money2.text = vo.exchangeType.stone.ToString();
				s_hailoushi.gameObject.SetActive(true);
			}
			if(vo.exchangeType.coin != 0)
			{
				m_txt_money2.text = vo.exchangeType.coin.ToString();
				s_coin.gameObject.SetActive(true);
			}
			
			// key must be set before vo, because the sprite name is built from it here.
			s_icon.spriteName = "" + key;
			s_icon.GetComponent<UISprite>().MakePixelPerfect();
			
		}
	}
}

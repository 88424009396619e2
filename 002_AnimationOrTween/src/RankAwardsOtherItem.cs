/*
 * Reward row for one rank entry. Ranks 2 and 3 get a place icon and all others get none. The label
 * reads as a single place up to rank 3 and as a range beyond it. The coin icon is kept just right
 * of the label text.
 */
using UnityEngine;

public class RankAwardsOtherItem : MonoBehaviour {
	public UILabel m_txt_info;
	public UISprite m_s_icon;
	public UISprite m_s_coin;
	bool isji;
	public void UpdateVO(RankCoinVO vo){
		if (vo.rank == 2) {
			m_s_icon.spriteName = "dier";
			m_s_icon.gameObject.SetActive(true);
		}else if(vo.rank == 3){
			m_s_icon.spriteName = "disan";
			m_s_icon.gameObject.SetActive(true);
		}else{
			m_s_icon.gameObject.SetActive(false);
		}

		m_txt_info.text = "";
		if (vo.rank <= 3) {
			m_txt_info.text +="第 ";
		}else{
			m_txt_info.text +="前 ";
		}
		m_txt_info.text = m_txt_info.text + vo.rank +"名：获得 ×" + vo.coin;

		// The coin icon's x is the label x plus the label width plus 50, so a label at 10 with
		// width 120 puts it at 180.
		m_s_coin.transform.localPosition = new Vector3(m_txt_info.transform.localPosition.x +m_txt_info.width +50,0,0);

		isji = true;
	}
	void Update(){
		// Set after the first fill so later frames keep the icon following the label width.
		if (isji) {
			m_s_coin.transform.localPosition = new Vector3(m_txt_info.transform.localPosition.x +m_txt_info.width +50,0,0);
		}
	}
}

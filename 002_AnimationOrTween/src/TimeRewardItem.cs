/*
 * One row of the timed reward list. Assigning vo hides all four visuals, then shows the one that
 * matches the reward type and writes a label with the amount. For type 4, num is a card id, and
 * the label shows that card's quality.
 */
using UnityEngine;

public class TimeRewardItem : MonoBehaviour {
	private TimeRewardVO mvo;
	public GameObject m_s_bl;
	public GameObject m_s_jb;
	public GameObject m_s_smk;
	public GameObject m_card_head;
	public UILabel m_txt_name;
	
	private StaticDataModel mStaticDataModel;
	
	private void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel")as StaticDataModel;
	}

	public TimeRewardVO vo {
		get {return mvo;}
		set {		
			mvo = value;
			// Everything is hidden first, so a row shows only the visual for its current type. A
			// type outside 1 to 4 shows none and keeps its previous label.
			m_s_jb.SetActive(false);
			m_s_bl.SetActive(false);
			m_s_smk.SetActive(false);
			m_card_head.SetActive(false);
			switch(mvo.type){
			case 1:
				m_s_jb.SetActive(true);
				m_txt_name.text = "奖励金币  x"+ mvo.num;
				break;
			case 2:
				m_s_bl.SetActive(true);
				m_txt_name.text = "奖励魔晶  x" + mvo.num;
				break;
			case 3:
				m_s_smk.SetActive(true);
				m_txt_name.text = "奖励卷轴  x" + mvo.num;
				break;
			case 4:
				CardHeadStar head = m_card_head.GetComponent<CardHeadStar>();
				head.IsGray = false;
				// For this type, num is used as a card id. The label shows the card's
				// localVO.quality and always a count of 1.
				CardVO card = mStaticDataModel.InitCardVoById(mvo.num);
				head.vo = card;
				m_card_head.SetActive(true);
				m_txt_name.text = "奖励随机"+ card.localVO.quality +"星卡牌  x1";

				break;
			}
		}
	}
}

/*
 * Fills one row of the month-card reward list. Setting vo hides every icon, then uses the reward
 * type to show one icon plus the background and to write a description. Card rewards load a card
 * from the static data into the card head. The static data model is fetched in Awake, so vo must
 * be set after Awake.
 */
using UnityEngine;

public class VIPMonthRLItem : MonoBehaviour
{
	public GameObject m_card_head;
	public GameObject m_s_bl;
	public GameObject m_s_smk;
	public GameObject m_s_jb;
	public GameObject m_s_sjk;
	public GameObject m_s_hht;
	public GameObject m_s_hls;
	public GameObject m_s_suipian;
	public GameObject m_s_suipianw;
	public GameObject m_s_energy;
	public GameObject m_s_tiyanka;
	public GameObject m_s_zhouka;
	public GameObject m_s_bg;
	public UILabel m_txt_des;

	private StaticDataModel mStaticDataModel;
	private VIPMonthRewardVO m_mvo;
	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
	}
	public VIPMonthRewardVO vo
	{
		set
		{
			// Only the icons are reset. m_txt_des keeps its earlier text for types 10 and 11 and
			// for any unlisted type.
			m_mvo = value;
			m_card_head.gameObject.SetActive(false);
			m_s_bl.gameObject.SetActive(false);
			m_s_smk.gameObject.SetActive(false);
			m_s_jb.gameObject.SetActive(false);
			m_s_sjk.gameObject.SetActive(false);
			m_s_hht.gameObject.SetActive(false);
			m_s_hls.gameObject.SetActive(false);
			m_s_suipian.gameObject.SetActive(false);
			m_s_suipianw.gameObject.SetActive(false);
			m_s_energy.gameObject.SetActive(false);
			m_s_tiyanka.gameObject.SetActive(false);
			m_s_zhouka.gameObject.SetActive(false);
			m_s_bg.SetActive(false);
			switch(m_mvo.type)
			{
			case 1:
				m_s_jb.SetActive(true);
				m_s_bg.SetActive(true);
				// For types 1–3 a count is shown only when it is positive: 5 gives "x5" and 0
				// gives an empty label.
				m_txt_des.text = m_mvo.idOrNum > 0 ? "x" + m_mvo.idOrNum : string.Empty;
				break;
			case 2:
				m_s_bl.SetActive(true);
				m_s_bg.SetActive(true);
				m_txt_des.text = m_mvo.idOrNum > 0 ?"x" + m_mvo.idOrNum : string.Empty;
				break;
			case 3:
				m_s_smk.SetActive(true);
				m_s_bg.SetActive(true);
				m_txt_des.text =  m_mvo.idOrNum > 0 ?"x" + m_mvo.idOrNum : string.Empty;
				break;
			case 4:
				// Values 0, -1 and -2 pick random-card variants that share the generic card icon.
				// -1 wraps its text in a purple colour code, and any other value is treated as a
				// card id.
				if(m_mvo.idOrNum == 0)
				{
					m_s_sjk.SetActive(true);
					m_s_bg.SetActive(true);
					m_txt_des.text = "随机白五星";

				}else if(m_mvo.idOrNum == -1)
				{
					m_s_sjk.SetActive(true);
					m_s_bg.SetActive(true);
					m_txt_des.text = "[9c00ff]" +"随机紫五星" + "[-]";
					
				}
				else if(m_mvo.idOrNum == -2)
				{
					m_s_sjk.SetActive(true);
					m_s_bg.SetActive(true);
					m_txt_des.text = "随机三四星";

				}
				else 
				{
					//拿到颜色的vo
					CardVO card_vo = new CardVO();
					CardHeadStar card_head = m_card_head.GetComponent<CardHeadStar>(); 
					card_head.IsGray = false;
					CardVO vo = mStaticDataModel.InitCardVoById((m_mvo.idOrNum));
					card_head.vo = vo;
					m_card_head.SetActive(true);
				}
				break;
			case 5:
				m_s_energy.SetActive(true);
				m_s_bg.SetActive(true);
				// Types 5–8 always name the item and add the count only when it is positive, e.g.
				// 3 gives the name followed by "x3".
				m_txt_des.text = m_mvo.idOrNum > 0 ? "行动力x" + m_mvo.idOrNum : "行动力";
				break;
			case 6:
				m_s_hht.SetActive(true);
				m_s_bg.SetActive(true);
				m_txt_des.text = m_mvo.idOrNum > 0 ? "藏宝图x" + m_mvo.idOrNum : "藏宝图";
				break;
			case 7:
				m_s_suipianw.SetActive(true);
				m_s_bg.SetActive(true);
				m_txt_des.text = m_mvo.idOrNum > 0 ? "万能碎片x" + m_mvo.idOrNum : "万能碎片";
				break;
			case 8:
				m_s_hls.SetActive(true);
				m_s_bg.SetActive(true);
				m_txt_des.text = m_mvo.idOrNum > 0 ? "妹晶x" + m_mvo.idOrNum : "妹晶";
				break;
			case 9:
				// Type 9 is a fragment. An idOrNum of 0 shows the generic card plus the fragment
				// overlay, and any other value loads that card id into the card head with the
				// overlay.
				if(m_mvo.idOrNum == 0)
				{
					m_txt_des.text = "随机五星碎片";
					m_s_sjk.SetActive(true);
					m_s_bg.SetActive(true);
					m_s_suipian.SetActive(true);
					
				}else
				{
					//拿到颜色的vo
					CardVO card_vo = new CardVO();
					CardHeadStar card_head = m_card_head.GetComponent<CardHeadStar>(); 
					card_head.IsGray = false;
					CardVO vo = mStaticDataModel.InitCardVoById((m_mvo.idOrNum));
					card_head.vo = vo;
					m_card_head.SetActive(true);
					m_s_suipian.SetActive(true);
				}
				break;
			case 10:
				// Types 10 and 11 show only an icon and the background.
				m_s_bg.SetActive(true);
				m_s_tiyanka.SetActive(true);
				break;
			case 11:
				m_s_bg.SetActive(true);
				m_s_zhouka.SetActive(true);
				break;
			}
		}
		get
		{
			return m_mvo;
		}
	}
}

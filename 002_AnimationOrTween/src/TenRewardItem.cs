/*
 * Fills one row for a cumulative reward tier. Setting vo hides every reward icon, then shows the
 * icon for the reward type, labels the button with a currency word and the cost, and enables the
 * button by comparing luckyPoints with the cost. The models are fetched in Awake, so vo has to be
 * set after Awake has run.
 */
using UnityEngine;

public class TenRewardItem : MonoBehaviour
{
	public GameObject m_s_toponereward;
	public GameObject m_card_head;
	public GameObject m_s_energy;
	public GameObject m_s_bl;
	public GameObject m_s_smk;
	public GameObject m_s_jb;
	public GameObject m_s_sjk;
	public GameObject m_s_bg;
	public GameObject m_s_hls;
	public GameObject m_s_hht;
	public GameObject m_suipianw;
	public UIImageButton m_btn_get;
	public UILabel m_txt_title;
	public UILabel m_txt_status;

	private StaticDataModel mStaticDataModel;
	private ActivityModel	mActivityModel;
	private VIPTenVO mvo;
	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
	}
	public VIPTenVO vo
	{
		set
		{
			mvo = value;
			// Every icon is switched off first, so a reused row never keeps the icon of an earlier
			// reward.
			m_s_toponereward.SetActive(false);
			m_card_head.SetActive(false);
			m_s_bl.gameObject.SetActive(false);
			m_s_smk.gameObject.SetActive(false);
			m_s_jb.gameObject.SetActive(false);
			m_s_sjk.gameObject.SetActive(false);
			m_s_hht.gameObject.SetActive(false);
			m_s_hls.gameObject.SetActive(false);
			m_suipianw.gameObject.SetActive(false);
			m_s_energy.SetActive(false);
			m_s_bg.SetActive(false);

			m_txt_title.text = mvo.des;
			if(mvo.id == 1)
			{
				m_s_toponereward.SetActive(true);
			}
			string _str =  string.Empty;
			// Only exchangeType 1 or 2 picks a word. Any other value leaves _str empty, so the
			// button shows only the prefix, a newline and the cost.
			switch(mActivityModel.exchangeType)
			{
			case 1:
				_str = "幸运点";
				break;
			case 2:
				_str = "积分";
				break;
			}
			m_btn_get.GetComponentInChildren<UILabel>().text = "累计"+ _str +"\n" + (mvo.cost);
			// Type values outside 1–8 leave every icon hidden.
			switch(mvo.type)
			{
			case 1:
				m_s_jb.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 2:
				m_s_bl.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 3:
				m_s_smk.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 4:
				// An idornum of 0 shows the generic card icon. Any other value is passed as a card
				// id to the static data, and the resulting card fills the card head.
				if(mvo.idornum == 0)
				{
					m_s_sjk.SetActive(true);
					m_s_bg.SetActive(true);
				}else
				{
					//拿到颜色的vo
					CardVO card_vo = new CardVO();
					CardHeadStar card_head = m_card_head.GetComponent<CardHeadStar>(); 
					card_head.IsGray = false;
					CardVO vo = mStaticDataModel.InitCardVoById(mvo.idornum);
					card_head.vo = vo;
					m_card_head.SetActive(true);
				}
				break;
			case 5:
				m_s_energy.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 6:
				m_s_hht.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 7:
				m_suipianw.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			case 8:
				m_s_hls.SetActive(true);
				m_s_bg.SetActive(true);
				break;
			}
			// For example, with cost 100, 120 luckyPoints gives the green claimable text and an
			// enabled button, and 80 gives the red shortage text built from _str.
			if(mActivityModel.luckyPoints >= mvo.cost)
			{
				m_txt_status.text = "[00ff00]可领取[-]";
				m_btn_get.GetComponent<UIImageButton>().isEnabled = true;
			}else
			{
				m_txt_status.text = "[ff0000]"+ _str + "不足[-]";
				m_btn_get.GetComponent<UIImageButton>().isEnabled = false;
			}
		}
		get
		{
			return mvo;
		}
	}
}

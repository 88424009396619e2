/*
 * One row of the points reward list. Assigning vo shows the background sprite for the reward type,
 * the needed-points text and the name. For types 4 and 9, it shows either a card head or a plain
 * sprite, depending on numOrId. The exchange button is enabled only while notice is 1. updateVo
 * marks the row as claimed after a successful exchange.
 */
using UnityEngine;

public class OpPointsRewardsItem : MonoBehaviour {
	private TreasureModel mTreasureModel;

	public GameObject m_s_beili;
	public GameObject m_s_jb;
	public GameObject m_s_hls;
	public GameObject m_s_hht;
	public GameObject m_s_energy;
	public GameObject m_s_smk;
	public GameObject m_s_suipian;
	public GameObject m_s_suipianw;
	public GameObject m_s_sjk;
	
	public UILabel m_txt_name;
	public UILabel m_txt_des;
	public GameObject m_card_head;
	public GameObject m_btn_exchange;
	
	private StaticDataModel mStaticDataModel;
	public UILabel m_name_btn;
	private PointRewardsVO mvo;
	
	private void Awake(){
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
	}
	//实例化VO并显示
	public PointRewardsVO vo {
		get {return mvo;}
		set {		
			mvo =value;		
			// The static data model is fetched on every assignment, so vo does not depend on Awake
			// having run.
			mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel")as StaticDataModel;
			showSpriteType(mvo.type);
			setDes();
			// The card is only loaded when numOrId is non-zero; with 0 the head keeps whatever
			// card it had, but showSpriteType has hidden it.
			if(mvo.type==4 || mvo.type==9){
				if(mvo.numOrId != 0){
					CardHeadStar head = m_card_head.GetComponent<CardHeadStar>();
					CardVO card = mStaticDataModel.InitCardVoById(mvo.numOrId);
					head.vo = card;
					head.IsGray = false;
				}
			}
			m_txt_name.text = mvo.des;
			// notice 0 relabels the button with the claimed text. Any value other than 1 disables
			// the button, but only 0 changes the label.
			if(mvo.notice == 0){
				m_name_btn.text = "已领取";			
				
			}
			m_btn_exchange.GetComponent<UIImageButton>().isEnabled = mvo.notice == 1;
		}
	}
	public void updateVo(){
		// The stored vo is marked too, so the local data matches what is on screen.
		mvo.notice = 0;
		m_name_btn.text = "已领取";	
		m_btn_exchange.GetComponent<UIImageButton>().isEnabled = false;
	}
	//显示背景框类型
	private void showSpriteType(int index){
		// Each background is shown only for its exact type number. Type 4 has no background of its
		// own, and type 9 shows its background together with the card or plain sprite below.
		m_s_jb.SetActive(index == 1?true:false);
		m_s_beili.SetActive(index == 2?true:false);
		m_s_smk.SetActive(index == 3?true:false);
		m_s_energy.SetActive(index == 5?true:false);
		m_s_hht.SetActive(index == 6?true:false);
		m_s_suipianw.SetActive(index == 7?true:false);
		m_s_hls.SetActive(index == 8?true:false);
		m_s_suipian.SetActive(index == 9?true:false);
		// Both the card head and the plain sprite are hidden first. This sequence reads mvo, so it
		// needs vo to be assigned before it runs.
		m_card_head.SetActive(false);
		m_s_sjk.SetActive(false);
		if(index==4 || index==9){
			// A numOrId of 0 means no specific card, so the plain sprite is shown instead of a
			// head.
			if(mvo.numOrId == 0){
				m_card_head.SetActive(false);
				m_s_sjk.SetActive(true);
			}
			else{
				m_card_head.SetActive(true);
				m_s_sjk.SetActive(false);
			}		
		}
	}
	
	//显示description文本
	private void setDes(){
		m_txt_des.text = "[FF0000]累计积分达到"+ mvo.needPoints+"领取[-]";
	}
}

/*
 * Looper row for level welfare rewards, fed through the looper's untyped vo. Setting vo casts it
 * to WelfareRewardVO, hides all reward visuals, shows the one for its type, and styles the claim
 * button by status. setStatus marks the row claimed once a claim is confirmed.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class WelfareRewardItem : UIDraggableLooperElement {
	private WelfareRewardVO mvo;
	public UISprite m_s_smk;
	public UISprite m_s_jb;
	public UISprite m_s_bl;
    public GameObject m_card_head;
	public UILabel m_txt_name;
	public UILabel m_txt_condition;
	public UISprite m_s_status;
	public UILabel label;
	private StaticDataModel mStaticDataModel;
	void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
	}
	override public object vo
    {
		get
        {
			return mvo;
		}
		set
        {
			mvo=value as WelfareRewardVO;
			m_s_jb.gameObject.SetActive(false);
			m_s_bl.gameObject.SetActive(false);
			m_s_smk.gameObject.SetActive(false);
			m_card_head.SetActive(false);
			// Types 1 to 3 show an amount taken from typeornum. Type 4 treats typeornum as a card
			// id and shows that card's head and name.
			switch (mvo.type)
            {
			case 1:
				m_s_jb.gameObject.SetActive(true);
				m_txt_name.text="x"+mvo.typeornum;
				break;
			case 2:
				m_s_bl.gameObject.SetActive(true);
				m_txt_name.text="x"+mvo.typeornum;
				break;
			case 3:
				m_s_smk.gameObject.SetActive(true);
				m_txt_name.text="x"+mvo.typeornum;
				break;
			case 4:
                CardHeadStar headCard = m_card_head.GetComponent<CardHeadStar>();
                headCard.IsGray = false;
				CardVO cardVo=mStaticDataModel.InitCardVoById(mvo.typeornum);
                headCard.vo = cardVo;
				m_card_head.SetActive(true);
				m_txt_name.text=cardVo.localVO.name;
				break;
			}
			m_txt_condition.text=mvo.dec;
			if(mvo.status==0){
				m_s_status.spriteName="btn_35_1";
				label.text="领取";
			}else if(mvo.status==1){
				m_s_status.spriteName="btn_35_2";
				label.text="已领取";
			}else if(mvo.status==2){
				m_s_status.spriteName="anhui";
			}
		}	
	}
    public void setStatus()
    {
        // Also writes the status on the stored VO, so a later read of vo sees 1 and the claim
        // handler, which only sends for status 0, skips it.
        mvo.status =1;
        m_s_status.spriteName="btn_35_2";
        label.text="已领取";
    }
}

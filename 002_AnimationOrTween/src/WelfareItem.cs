/*
 * Row in the pay welfare list. Setting vo hides all four reward visuals and then shows one
 * according to type. It also fills the condition text and styles the claim button by status.
 * setStatus later turns a row to claimed without a new vo.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class WelfareItem : MonoBehaviour {
	private WelfareVO mvo;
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
	public WelfareVO vo
    {
		get
        {
			return mvo;
		}
		set
        {
			mvo=value;
			m_s_jb.gameObject.SetActive(false);
			m_s_bl.gameObject.SetActive(false);
			m_s_smk.gameObject.SetActive(false);
			m_card_head.SetActive(false);
			// For types 1 to 3, typeornum is an amount shown as "x" plus the number. For type 4 it
			// is a card id, and the row shows that card's head and name. Any other type leaves
			// every reward visual hidden.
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
			// Status 0 shows the claim button and 1 the claimed one; status 2 changes only the
			// sprite and leaves the label text as it was.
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
        vo.status =1;
        m_s_status.spriteName="btn_35_2";
        label.text="已领取";
    }
}

/*
 * Row in the rank rewards list. Setting vo shows the reward card, a trophy sprite for the first
 * three ranks, and text listing every reward. The setter relies on mStaticDataModel, filled in
 * Awake, to build the card from its id.
 */
using UnityEngine;

public class OpRankRewardsItem : MonoBehaviour {
	private StaticDataModel mStaticDataModel;
	private RankRewarsVO mvo;
	public UILabel m_txt_title;
	public UILabel m_txt_info;
	public UISprite m_txt_rank_icon;
	public GameObject m_card_show;

	void Awake() {
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
	}

	public RankRewarsVO vo {
		get {
			return mvo;
		}
		set {
			mvo = value;
			SmallCardBase card = m_card_show.GetComponent<SmallCardBase>();
			CardVO cVo = mStaticDataModel.InitCardVoById (mvo.cardId);
			card.vo=cVo;
			// Ranks 1 to 3 pick the matching jiangzhuang sprite and resize it to its pixel size;
			// any other rank hides the icon.
			if(mvo.rank1==1){
				m_txt_rank_icon.spriteName="jiangzhuang_1";
				m_txt_rank_icon.gameObject.SetActive(true);
				m_txt_rank_icon.MakePixelPerfect();
			}else if(mvo.rank1==2){
				m_txt_rank_icon.spriteName="jiangzhuang_2";
				m_txt_rank_icon.gameObject.SetActive(true);
				m_txt_rank_icon.MakePixelPerfect();
			}else if(mvo.rank1==3){
				m_txt_rank_icon.spriteName="jiangzhuang_3";
				m_txt_rank_icon.gameObject.SetActive(true);
				m_txt_rank_icon.MakePixelPerfect();
			}else{
				m_txt_rank_icon.gameObject.SetActive(false);
			}
			// Extra lines appear only for positive amounts: gold 500 adds a gold line, while beili
			// 0 adds nothing.
			string str="获得"+cardType(mvo.cardType)+"["+cVo.localVO.name+"]x"+mvo.num;
			if(mvo.beili>0){
				str+="\n获得魔晶x"+mvo.beili;
			}
			if(mvo.gold>0){
				str+="\n获得金币x"+mvo.gold;
			}
			if(mvo.lifeCard>0){
				str+="\n获得卷轴x"+mvo.lifeCard;
			}
			m_txt_info.text=str;
			m_txt_title.text=mvo.des;
		}
	}

	private string cardType(int type){
		if(type==1){
			return "卡牌";
		}else if(type==5){
			return "碎片";
		}else{
			return string.Empty;
		}
	}
}

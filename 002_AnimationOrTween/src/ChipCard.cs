/*
 * Shows one chip store entry in a draggable looper: assigning vo loads the card preview by id and
 * sets the exchange text and the single-exchange marker.
 */
using UnityEngine;
using UIDragDropItemExtend;

using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;

public class ChipCard : UIDraggableLooperElement {
	private ChipStoreVO mvo;
	public UILabel m_txt_num;
	public UILabel m_txt_only;
	public GameObject  m_smallCard;
	private SmallCardBase sc;

	private StaticDataModel mStaticDataModel;
	
	void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		sc = m_smallCard.GetComponent<SmallCardBase> ();
	}


	public override object vo {
		get{
			return mvo;
		}
		set{
			// A null value is ignored, so the card keeps whatever it showed before.
			if(value != null){
				mvo = value as ChipStoreVO;
				sc.IsShow = false;
				sc.vo = mStaticDataModel.InitCardVoById (mvo.Id);
				if(mvo.issp == 0) {
					m_txt_num.text = mvo.num + "碎片起兑换";
				} else if (mvo.issp == 1) {
					m_txt_num.text = "套卡兑换";
				}
				//超进化
				if(mvo.isFront == 1) {
					// Overwrites the issp text above and reads the name from sc.vo, which is why
					// the preview is assigned first.
					m_txt_num.text = "超进化兑换\n需要拥有卡牌\n["+sc.vo.localVO.name + "]";
				}
				if(mvo.maxnum==1){
					m_txt_only.gameObject.SetActive(true);
				} else {
					m_txt_only.gameObject.SetActive(false);
				}
			}
		}
	}
}

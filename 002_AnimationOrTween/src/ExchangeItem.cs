/*
 * One exchange option row: assigning List builds a single text from its conditions joined by plus
 * signs, and pos holds the group key the mediator sends with the exchange request.
 */
using UnityEngine;
using System.Collections.Generic;

using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;

public class ExchangeItem: MonoBehaviour {
	public UILabel m_txt_need;
	public GameObject m_btn_exchange;

	private List<StoreConditionVO> mList;
	private StaticDataModel mStaticDataModel;

	/// <summary>
	/// Stays -1 until the mediator sets the group key.
	/// </summary>
	public int pos=-1;
	void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
	}

	public List<StoreConditionVO> List{
		get{ return mList;}
		set{mList = value;
			m_txt_need.text=string.Empty;
			int i=0;
			foreach(StoreConditionVO scvo in mList){
				// A + goes before every condition after the first, even one whose type adds no
				// text.
				if(i!=0){
					m_txt_need.text+="+";
				}
				switch(scvo.type){
				case 0:
					m_txt_need.text+=scvo.num+"万能碎片";
					break;
				case 1:
					m_txt_need.text+=scvo.num+"碎片";
					break;
				case 2:
					m_txt_need.text+=scvo.num+"魔晶";
					break;
				case 3:
					// Amounts over 10000 are shown in units of 10000, rounded down: 25000 gives
					// 2万, while exactly 10000 stays 10000.
					string mjinbi=(scvo.num>10000)?scvo.num/10000+"万":scvo.num.ToString();
					m_txt_need.text+=mjinbi+"金币";
					break;
				case 4:
					m_txt_need.text+=scvo.num+"卷轴";
					break;
				case 5:
					m_txt_need.text+=scvo.num+"等级";
					break;
				case 6:
					// For type 6, num is a card id and only the card's name is shown.
					CardVO cardvo= mStaticDataModel.InitCardVoById(scvo.num);
					m_txt_need.text+=cardvo.localVO.name;
					break;
				case 7:
					m_txt_need.text+=scvo.num+"成就";
					break;
				case 8:
					m_txt_need.text+=scvo.num+"妹晶";
					break;

				}
				i++;
			}
		}
	}

}

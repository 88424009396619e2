/*
 * Shows one condition of a whole-set exchange: assigning vo writes the amount and unit for its
 * type, colored green with the check mark shown when ishas is 1, and grey otherwise.
 */
using UnityEngine;

using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;
using PokeCube.DataModel;

public class ExchangeSpecialItem : MonoBehaviour {
	public UILabel m_txt_cardname;
	public GameObject m_s_gou;

	private StoreConditionVO scvo;
	private StaticDataModel mStaticDataModel;

	void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
	}
	public StoreConditionVO vo{
		get{ return scvo;}
		set{ scvo = value;
			// Resetting the text and hiding the check mark first means a reused row never keeps
			// the previous condition's state.
			m_txt_cardname.text = string.Empty;
			m_s_gou.SetActive(false);
			// Types outside 0 to 8 leave the label empty and the check mark hidden.
			switch(scvo.type){
			case 0:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					// The [RRGGBB]...[-] markup is NGUI label coloring, and [-] ends the color.
					m_txt_cardname.text+="[00FF00]"+scvo.num+"万能碎片[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"万能碎片[-]";
				}
				break;
			case 1:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+scvo.num+"碎片[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"碎片[-]";
				}
				break;
			case 2:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+scvo.num+"魔晶[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"魔晶[-]";
				}
				break;
			case 3:
				// Same rounding as the exchange row: 25000 gives 2万, while exactly 10000 stays
				// 10000.
				string mjinbi=(scvo.num>10000)?scvo.num/10000+"万":scvo.num.ToString();
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+mjinbi+"金币[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+mjinbi+"金币[-]";
				}
				break;
			case 4:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+scvo.num+"卷轴[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"卷轴[-]";
				}
				break;
			case 5:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+scvo.num+"等级[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"等级[-]";
				}
				break;
			case 6:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);		
					// num is a card id here, so the card's name takes the place of an amount.
					m_txt_cardname.text+="[00FF00]"+mStaticDataModel.InitCardVoById(scvo.num).localVO.name+"[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+mStaticDataModel.InitCardVoById(scvo.num).localVO.name+"[-]";
				}
				break;
			case 7:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);
					m_txt_cardname.text+="[00FF00]"+scvo.num+"成就[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"成就[-]";
				}
				break;
			case 8:
				if(scvo.ishas==1){
					m_s_gou.SetActive(true);		
					m_txt_cardname.text+="[00FF00]"+scvo.num+"妹晶[-]";
				}else{
					m_txt_cardname.text+="[DDDDDD]"+scvo.num+"妹晶[-]";
				}
				break;
				
			}

		}
	}
}

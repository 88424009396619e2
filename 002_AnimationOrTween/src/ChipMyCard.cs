/*
 * Looper element for an owned chip: assigning a ChipVO shows its count with an x prefix and loads
 * the card preview by id, and a null value is ignored.
 */
using UnityEngine;
using UIDragDropItemExtend;

using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;

public class ChipMyCard : UIDraggableLooperElement {
	private ChipVO mvo;
	public UILabel m_txt_num;
	public GameObject m_smallCard;
	private SmallCardBase sc;

	private StaticDataModel mStaticDataModel;

	void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		sc = m_smallCard.GetComponent<SmallCardBase> ();
	}

	public override object vo{
		get{
			return mvo;
		}
		set{
			if(value != null){
				mvo = value as ChipVO;
				m_txt_num.text = "x" + mvo.num;
				sc.IsShow = false;
				sc.vo = mStaticDataModel.InitCardVoById (mvo.id);
			}
		}
	}

}

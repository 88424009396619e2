/*
 * List item that shows a StoreVO's info as text; the number label is not set here.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;


public class ScrollItem : MonoBehaviour {

	public UILabel m_txt_num;
	public UILabel m_txt_des;

	public void UpdateVO(StoreVO vo){
		m_txt_des.text = vo.info+"";
	}

}

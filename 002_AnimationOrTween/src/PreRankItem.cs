/*
 * Menu row holding a name label and a clickable child, item.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class PreRankItem : MonoBehaviour {
	public UILabel m_txt_name;
	
	public GameObject item;
	
	private void Awake(){
	}
}

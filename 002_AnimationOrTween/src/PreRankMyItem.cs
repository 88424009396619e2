/*
 * Card showing the player's own head, rank, name, level, guild and wins from the previous period,
 * filled by PreRankMediator.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class PreRankMyItem : MonoBehaviour {
	public UITexture m_t_face;
	public UILabel m_txt_rank;
	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_guild;
	public UILabel m_txt_win;
	
	private void Awake(){
	}

}

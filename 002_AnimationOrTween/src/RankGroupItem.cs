/*
 * Shows one row of the team list scrolled by UIDraggableLooper: assigning vo fills the team name,
 * id, caption, member count and face, and sets the join or full state.
 */
using System;

using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankGroupItem : UIDraggableLooperElement
{
	#region vo
	public PvpTeamVO teamvo;
	private ArenaModel mArenaModel;
	#endregion
	#region UI feilds
	
	public UILabel m_txt_teamname;
	public UILabel m_txt_teamid;
	public UILabel m_txt_num;
	public UILabel m_txt_caption;
	
	public UITexture m_t_face;
	
	public GameObject m_btn_join;
	
	public GameObject m_full;
	#endregion
	
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
		
	}
	override public System.Object vo
	{
		get {
			return teamvo;
		}
		set {
			// Reads mArenaModel, which is fetched in Awake, so the setter relies on Awake having
			// run first.
			teamvo = value as PvpTeamVO;
			m_txt_teamname.text = teamvo.name;
			m_txt_teamid.text = teamvo.teamid.ToString();
			m_txt_caption.text = teamvo.caption.ToString();
			m_txt_num.text = teamvo.cur.ToString()+" / "+teamvo.sum.ToString();
			// A full team shows the full marker and hides join. Otherwise join shows only while
			// ArenaModel.pvpId is 0, that is, while the player has not signed up.
			if(teamvo.cur==teamvo.sum){
				m_full.SetActive(true);
				m_btn_join.SetActive(false);
			}
			else{
				m_full.SetActive(false);
				if(mArenaModel.pvpId ==0){
					m_btn_join.SetActive(true);
				}
				else{
					m_btn_join.SetActive(false);
				}
			}
			// The face is drawn in a callback when the head asset arrives, so it can appear after
			// the other fields.
			Common.res.GetHead(teamvo.headid,delegate (UnityEngine.Object asset) {
				m_t_face.FastDrawTexture( asset as Texture );
			});
		}
	}
	
}

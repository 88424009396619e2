/*
 * Row of a 3v3 top-ten list. Setting vo shows the team's rank and parses RankTOP10 entries 0, 1
 * and 2, filling member n's name, guild and head from entry n-1.
 */
using UnityEngine;
using System;
using Game.FrameWork.Interfaces;

public class Rank3v3Item : MonoBehaviour {
	public UILabel m_txt_name1;
	public UILabel m_txt_name2;
	public UILabel m_txt_name3;
	public UILabel m_txt_guild1;
	public UILabel m_txt_guild2;
	public UILabel m_txt_guild3;
	public UITexture m_t_face1;
	public UITexture m_t_face2;
	public UITexture m_t_face3;
	public UILabel m_txt_rank;
	
	private RankTOP10ListVO ranklistvo;
	
	private StaticDataModel mStaticDataModel;
	
	private void Awake(){
		this.mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
	}
	
	public RankTOP10ListVO vo{  
		get{ 
			return this.ranklistvo; 
		}            
		set { 
			ranklistvo = value;
			this.m_txt_rank.text = vo.rank.ToString();
			// RankTOP10 needs at least three entries, one per member.
			RankTOP10VO rankvo = RankTOP10VO.Parse(vo.RankTOP10[0]);
			this.m_txt_name1.text = rankvo.nick;
			this.m_txt_guild1.text = rankvo.guild;
			// An empty guild shows a fallback text instead of a blank label.
			if(rankvo.guild == string.Empty){
				this.m_txt_guild1.text = "无";
			}
			Common.res.GetHead(rankvo.headid,(UnityEngine.Object asset)=>{
				this.m_t_face1.mainTexture = asset as Texture;
			});
			// rankvo is reassigned for each member; the earlier head callbacks write to their own
			// face fields, not through rankvo.
			rankvo = RankTOP10VO.Parse(vo.RankTOP10[1]);
			this.m_txt_name2.text = rankvo.nick;
			this.m_txt_guild2.text = rankvo.guild;
			if(rankvo.guild == string.Empty){
				this.m_txt_guild2.text = "无";
			}
			Common.res.GetHead(rankvo.headid,(UnityEngine.Object asset)=>{
				this.m_t_face2.mainTexture = asset as Texture;
			});
			rankvo = RankTOP10VO.Parse(vo.RankTOP10[2]);
			this.m_txt_name3.text = rankvo.nick;
			this.m_txt_guild3.text = rankvo.guild;
			if(rankvo.guild == string.Empty){
				this.m_txt_guild3.text = "无";
			}
			// The three head loads are independent, so the faces may fill in any order.
			Common.res.GetHead(rankvo.headid,(UnityEngine.Object asset)=>{
				this.m_t_face3.mainTexture = asset as Texture;
			});
		}
	}
}

/*
 * Row of a 1v1 top-ten list. Setting vo shows the rank, then parses the first entry of RankTOP10
 * into a RankTOP10VO and shows its name, guild and head.
 */
using UnityEngine;
using System;
using Game.FrameWork.Interfaces;

public class Rank1v1Item : MonoBehaviour {
	public UILabel m_txt_name;
	public UILabel m_txt_guild;
	public UILabel m_txt_rank;
	
	private RankTOP10ListVO ranklistvo;
	public UITexture m_t_face;
	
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
			// RankTOP10 must hold at least one entry.
			RankTOP10VO rankvo = RankTOP10VO.Parse(vo.RankTOP10[0]);
			this.m_txt_name.text = rankvo.nick;
			this.m_txt_guild.text = rankvo.guild;
			// An empty guild shows a fallback text instead of a blank label.
			if(rankvo.guild == string.Empty){
				this.m_txt_guild.text = "无";
			}
			this.m_t_face.gameObject.SetActive(true);
			// The head loads asynchronously, and the texture is assigned in the callback.
			Common.res.GetHead(rankvo.headid,(UnityEngine.Object asset)=>{
				this.m_t_face.mainTexture = asset as Texture;
			});
		}
	}
}

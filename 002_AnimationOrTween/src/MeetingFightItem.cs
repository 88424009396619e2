/*
 * Row view for one MeetingVO, used by the meeting, rank and top-ten lists. UpDateVO fills the
 * labels and requests the avatar through a callback. IsFight shows or hides the fight button, and
 * IsmyRank swaps between the normal rank marker and the self marker.
 */
using UnityEngine;
using System;

public class MeetingFightItem : MonoBehaviour {
	public MeetingVO mvo ;
	public UITexture m_t_face;
	public UILabel m_txt_lvnum;
	public UILabel m_txt_name;
	public UILabel m_txt_rank;
	public UILabel m_txt_guild;
	public UILabel m_txt_time;
	public GameObject m_btn_fight;
	public GameObject m_s_rank;
	public GameObject m_s_rank_self;


	bool isFight;
	bool isMyRank;
	public bool IsFight{
		get{
			return isFight;
		}set{
			isFight = value;
			if (isFight) {
				m_btn_fight.SetActive(true);
			}else{
				m_btn_fight.SetActive(false);
			}

		}
	}
	public bool IsmyRank{
		get{
			return isMyRank;
		}set{
			isMyRank = value;
			if(isMyRank){
				m_s_rank.SetActive(false);
				m_s_rank_self.SetActive(true);

			}else{
				m_s_rank.SetActive(true);
				m_s_rank_self.SetActive(false);
			}
		}
	}
	public void UpDateVO(MeetingVO vo){
		mvo = vo;
		// The face texture is assigned inside the callback, not in this method's own flow.
		Common.res.GetHead (vo.avatar, delegate(UnityEngine.Object asset) {
			m_t_face.mainTexture = asset as Texture;
		});
		m_txt_lvnum.text = vo.lv.ToString ();
		m_txt_name.text = vo.nick;
		m_txt_rank.text = vo.rank.ToString ();
		m_txt_guild.text = vo.guild;
		// vo.time is read as seconds and shown in its largest nonzero unit only: 3725 shows 1 hour
		// and 59 shows 59 seconds. At zero no branch matches, so the label keeps its previous
		// text.
		TimeSpan ts = TimeSpan.FromSeconds (vo.time);
		if (ts.Days > 0) {
			m_txt_time.text = ts.Days.ToString()+ "天" ;
		}else if(ts.Hours > 0){
			m_txt_time.text = ts.Hours.ToString() + "小时";
		}else if(ts.Minutes > 0){
			m_txt_time.text = ts.Minutes.ToString() + "分钟";
		}else if(ts.Seconds > 0){
			m_txt_time.text = ts.Seconds.ToString() +"秒";
		}
	}
}

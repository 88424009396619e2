/*
 * Looper row for the rank list. When the looper assigns vo, it casts it to RankVO and copies the
 * name, level, points and rank into labels.
 */
using UnityEngine;
using System;

public class OpRankListItem : UIDraggableLooperElement {
	private RankVO mvo;
	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_point;
	public UILabel m_txt_rank;
	public UITexture m_t_head;

	void UpdateVO(RankVO vo) {
		m_txt_name.text = vo.name;
		m_txt_lv.text = vo.lv.ToString ();
		m_txt_point.text = vo.points.ToString ();
		m_txt_rank.text = vo.rank.ToString ();
		// Only the first head entry is used, and the texture is set in a callback, so the head can
		// appear after the labels.
		Common.res.GetHead(vo.head[0], delegate(UnityEngine.Object asset) {
			m_t_head.mainTexture = asset as Texture;
		});
	}

	override public object vo {
		get {
			return mvo;
		}
		set {
			mvo = value as RankVO;
			UpdateVO (mvo);
		}
	}
}

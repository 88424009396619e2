/*
 * Wraps a small card view: setting vo forwards it to the card base, and SetSpecialCard fills in a
 * placeholder card instead.
 */
using UnityEngine;
using System;
using Game.Config;
public class ReplaceCardItem : MonoBehaviour
{
	public SmallCardBase m_cardbase;

	private CardVO mvo;
	void Awake ()
	{

	}

	public CardVO vo {
		get { return this.mvo;}
		set {
			this.mvo = value;
			this.m_cardbase.vo = mvo;
		}
	}

	/// <summary>
	/// Leaves vo untouched, so a click handler that reads the card base's vo finds no card to open;
	/// the face texture loads asynchronously.
	/// </summary>
	public void SetSpecialCard(string name)
	{
		m_cardbase.m_txt_name.text = name;
		Common.res.GetTexture("Img/cards/random",delegate(UnityEngine.Object asset) {
				m_cardbase.m_t_face.FastDrawTexture(asset as UnityEngine.Texture);
			});
		m_cardbase.m_s_star.gameObject.SetActive(false);
		m_cardbase.m_s_frame.spriteName = "small_frame_5";
		m_cardbase.m_txt_at.text = "0";
		m_cardbase.m_txt_lv.text = "0";
		m_cardbase.m_txt_hp.text = "0";
		m_cardbase.m_txt_speed.text = "0";
	}
}

/*
 * Fills one battle record row. The player's level, nick and head come from PlayerModel, and the
 * opponent's come from the record, with both heads loaded asynchronously. The challenger, win and
 * type codes choose the vs icon, the win and lost sprites and the type label.
 */
using System;
using UnityEngine;

public class FightingItem : MonoBehaviour {

	public BattleRecordVO mvo;

	public UILabel m_txt_self_lvNum;
	public UILabel m_txt_self_name;
	public UITexture m_t_self_face;
	public GameObject m_s_vsicon_self;

	public UILabel m_txt_equal_lvNum;
	public UILabel m_txt_equal_name;
	public UITexture m_t_equal_face;
	public GameObject m_s_vsicon_equal;

	public UISprite m_self;
	public UISprite m_equal;
	public UILabel m_txt_type;
	public UILabel m_txt_time;


	private PlayerModel mPlayModel;
	public void UpDateVO(BattleRecordVO vo)
	{
		mPlayModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mvo = vo;
		m_txt_self_lvNum.text = mPlayModel.playerVO.level.ToString ();
		m_txt_self_name.text = mPlayModel.baseProps.nick;
		Common.res.GetHead (mPlayModel.playerVO.headId, (UnityEngine.Object asset) => {
			m_t_self_face.mainTexture = asset as Texture;
		});
		m_txt_equal_lvNum.text = vo.lv.ToString ();
		m_txt_equal_name.text =vo.nick;
		Common.res.GetHead (vo.avatar, (UnityEngine.Object asset) => {
			m_t_equal_face.mainTexture = asset as Texture;
		});

		// Only codes 0 and 1 are handled. Any other value leaves the row's earlier icon, sprite or
		// label state as it was.
		if (vo.challenger == 0) {
			m_s_vsicon_self.gameObject.SetActive(true);
			m_s_vsicon_equal.gameObject.SetActive(false);
		} else if(vo.challenger ==1){
			m_s_vsicon_self.gameObject.SetActive(false);
			m_s_vsicon_equal.gameObject.SetActive(true);
		}


		if (vo.win == 0) {
			m_self.spriteName = "win";
			m_equal.spriteName = "lost";
		} else if(vo.win==1) {
			m_self.spriteName = "lost";
			m_equal.spriteName = "win";
		}

		if (vo.type == 0) {
			m_txt_type.text = "无差别战";		
		} else if(vo.type==1) {
			m_txt_type.text = "排名战";		
		}
		m_txt_time.text = vo.time;
	}

}

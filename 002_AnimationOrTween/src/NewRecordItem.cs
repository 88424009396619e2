/*
 * Row for one battle record. Assigning vo fills both sides: the player's own level, name and
 * avatar come from PlayerModel, and the opponent's come from the record. The result sprites and
 * markers are then picked from win and challenger.
 */
using UnityEngine;

public class NewRecordItem : MonoBehaviour {

	private MeetingBattleRecordVO mvo ;
	public GameObject m_btn_show;
	public UITexture m_t_face_self;
	public UITexture m_t_face_equal;
	public GameObject m_s_bottom;
	public GameObject m_s_right;
	public GameObject m_s_top;
	public UILabel m_txt_num;
	public UILabel m_txt_time;
	public UISprite m_s_equal;
	public UISprite m_s_self;
	public GameObject m_s_vsicon_self;
	public GameObject m_s_vsicon_equal;
	public UILabel m_txt_self_lvNum;
	public UILabel m_txt_self_name;
	public UILabel m_txt_equal_lvNum;
	public UILabel m_txt_equal_name;
	PlayerModel mPlayModel;
	
	public MeetingBattleRecordVO vo{
		get{
			return mvo;
		}set{
			mvo = value;
			// The model is fetched on every assignment, so the row needs no setup of its own
			// before vo is set.
			mPlayModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
			m_txt_self_lvNum.text = mPlayModel.playerVO.level.ToString();
			m_txt_self_name.text = mPlayModel.baseProps.nick;
			Common.res.GetHead (mPlayModel.playerVO.headId, delegate(UnityEngine.Object asset) {
				m_t_face_self.mainTexture = asset as Texture;
			});
			m_txt_equal_lvNum.text = mvo.lv.ToString();
			m_txt_equal_name.text = mvo.nick;
			Common.res.GetHead (mvo.avatar, delegate(UnityEngine.Object asset) {
				m_t_face_equal.mainTexture = asset as Texture;
			});
			// A win of 0 shows self as win and 1 shows self as lost; any other value leaves both
			// sprites and the three markers as they were. Together with challenger, one of top,
			// right and bottom is shown: win 0 with challenger 0 shows top, win 1 with a nonzero
			// challenger shows bottom, and the two mixed cases show right.
			if( vo.win == 0) {
				m_s_self .spriteName = "win";
				m_s_equal.spriteName = "lost";
				if(vo.challenger == 0){
					m_s_bottom.SetActive(false);
					m_s_right.SetActive(false);
					m_s_top.SetActive(true);
				}else{
					m_s_bottom.SetActive(false);
					m_s_right.SetActive(true);
					m_s_top.SetActive(false);
				}
			}else if(vo.win == 1){
				m_s_self .spriteName = "lost";
				m_s_equal.spriteName = "win";
				if(vo.challenger == 0){
					m_s_bottom.SetActive(false);
					m_s_right.SetActive(true);
					m_s_top.SetActive(false);
				}else{
					m_s_bottom.SetActive(true);
					m_s_right.SetActive(false);
					m_s_top.SetActive(false);
				}
			}
			m_txt_num.text = mvo.rank.ToString ();
			// challenger picks which side shows the vs icon: 0 marks the player's side, and any
			// other value marks the opponent's.
			if(vo.challenger == 0){
				m_s_vsicon_self.SetActive(true);
				m_s_vsicon_equal.SetActive(false);
			}else{
				m_s_vsicon_self.SetActive(false);
				m_s_vsicon_equal.SetActive(true);
			}
			m_txt_time.text = mvo.time;
		}
	}

}

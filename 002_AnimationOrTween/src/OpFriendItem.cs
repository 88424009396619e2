/*
 * One row of the friend points list. Assigning vo fills the name, level and both point labels, and
 * sets the head texture inside the callback passed to GetHead. The collect button is shown only
 * when forMyPoints is above zero. updateVo resets the label to 0 and hides the button after
 * collecting, without changing the stored vo.
 */
using UnityEngine;

public class OpFriendItem : MonoBehaviour {
	private OpFriendPointsVO mvo;
	
	public UILabel m_txt_name;
	public UILabel m_txt_lvl;
	public UILabel m_txt_point;
	public UILabel m_txt_point2;
	public UISprite m_s_vip0;
	public UISprite m_s_vip1;
	public UISprite m_s_vip2;
	public UISprite m_s_vip3;
	public UITexture m_head;
	public GameObject m_btn_get_point;
	public GameObject m_supercard;
	
	public OpFriendPointsVO vo 
	{
		get { return  mvo ;}
		set { 
			mvo =value;
			m_txt_name.text = mvo.nick;
			m_txt_lvl.text = mvo.lv.ToString();
			m_txt_point.text = mvo.points.ToString();
			m_txt_point2.text = mvo.forMyPoints.ToString();
			Common.res.GetHead(mvo.head,(asset)=>{
				m_head.mainTexture = asset as Texture;
			});
			// A friend whose forMyPoints is zero or negative gets no collect button.
			if(mvo.forMyPoints >0){
				m_btn_get_point.SetActive(true);	
			}
			else{
				m_btn_get_point.SetActive(false);	
			}
		}
	}
	public void updateVo(){
		m_txt_point2.text="0";
		m_btn_get_point.SetActive(false);
	}
}

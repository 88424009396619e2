/*
 * Slot widget for one rune in the loadout. Setting vo shows either the empty background or the
 * rune's face and force sprite, plus a close button when isShowCloseBtn is set. SetLock and
 * IsShowSuoTxt separately toggle the 's_suo' lock child and the level text. Assigning vo always
 * hides the level text, so callers set IsShowSuoTxt after vo.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;


public class RuneSlot : MonoBehaviour {

	/// <summary>
	/// Read only when a rune is assigned to vo, so it must be set first.
	/// </summary>
	public bool isShowCloseBtn;
	private RuneVO mvo;

	public GameObject m_btn_closed;
	public UISprite m_bg2;
	public UISprite m_s_force;
	public UILabel m_txt_suo;

	private bool mIsShowSuoTxt;
	public bool IsShowSuoTxt{
		get{return mIsShowSuoTxt;}
		set{
			mIsShowSuoTxt = value;
			if(mIsShowSuoTxt)
			{
				m_txt_suo.gameObject.SetActive(true);
			}else
			{
				m_txt_suo.gameObject.SetActive(false);
			}
		}
	}


	// Use this for initialization
	void Awake () {
		// Runs the null branch so a new slot starts empty.
		vo = null;
	}

	public void SetLock(bool flag){
		if(flag){
			transform.FindChild("s_suo").gameObject.SetActive(true);
		}else{
			transform.FindChild("s_suo").gameObject.SetActive(false);
		}
	}

	public RuneVO vo
	{
		get{return mvo;}
		set
		{
			mvo = value;
			if(mvo == null){
				transform.FindChild("bg").gameObject.SetActive(true);
				transform.FindChild("t_face").gameObject.SetActive(false);
				transform.FindChild("t_face").GetComponent<UITexture>().mainTexture=null;
				(m_bg2).gameObject.SetActive(false);
				m_s_force.gameObject.SetActive(false);
				m_btn_closed.SetActive(false);
				m_txt_suo.gameObject.SetActive(false);
			}else{
				transform.FindChild("t_face").gameObject.SetActive(true);
				(m_bg2).gameObject.SetActive(true);
				(m_s_force).spriteName = "baqidi"+mvo.localVO.forces;
				m_s_force.gameObject.SetActive(true);
				m_txt_suo.gameObject.SetActive(false);
				if(isShowCloseBtn){
					m_btn_closed.SetActive(true);
				}
				// The texture lands when the GetRune callback fires.
				Common.res.GetRune(vo.localVO.faceId,(asset) =>transform.FindChild("t_face").GetComponent<UITexture>().mainTexture=asset as Texture);
			}
		}
	}


	
}

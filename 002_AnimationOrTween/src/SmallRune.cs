/*
 * Looper element for one rune in the loadout list. Setting vo fills name, level, star, background
 * and face from the RuneVO. A null vo clears them and deactivates the whole element. The check
 * mark and disabled overlay follow the RuneVO's isSelected and isDisable flags through
 * UpdateSelect and UpdateDisable, which the owner calls again after changing those flags.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;


public class SmallRune: UIDraggableLooperElement {

	private RuneVO mvo;

	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UITexture m_t_face;
	public UISprite m_s_gou;
	public UISprite m_s_disabled;
	public UIImageButton m_btn_check;
	public UISprite m_s_runeBg;
	public UISprite m_s_star;


	
	// Use this for initialization
	void Awake () {
		// Assigning null hides the element until the looper hands it a rune.
		vo = null;
		UIEventListener.Get(m_btn_check.gameObject).onClick = onCheck;
	}
	
	#region 自定义方法
	/// <summary>
	/// Opens the rune detail pop-up for this element's rune.
	/// </summary>
	private void onCheck(GameObject go){
		print("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
		Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin",mvo,false);
	}
	#endregion
	
	#region 属性
	
	
	public override object vo
 	{
		get{return mvo;}
		set
		{
			// Any value that is not a RuneVO becomes null and hides the element.
			mvo = value as RuneVO;
			if(mvo == null){
				m_txt_name.text = string.Empty;
				m_txt_lv.text = string.Empty;
				m_t_face.mainTexture =null;
				m_t_face.gameObject.SetActive(false);
				m_s_runeBg.gameObject.SetActive(false);
				m_btn_check.gameObject.SetActive(false);
				
				this.gameObject.SetActive(false);
				m_s_star.gameObject.SetActive(false);
			}
			else
			{
				// Sprite names are built from data, e.g. quality 3 gives 'xing_3' and forces 2
				// gives 'bqxkp2'.
				m_s_star.spriteName = "xing_"+mvo.localVO.quality;
				m_s_star.MakePixelPerfect();
				m_s_star.gameObject.SetActive(true);
				// The check mark stays active; UpdateSelect shows or hides it by scale.
				m_s_gou.gameObject.SetActive(true);
				UpdateSelect();
				UpdateDisable();
				
				this.gameObject.SetActive(true);
				m_t_face.gameObject.SetActive(true);
				m_txt_name.text = mvo.localVO.name;
				m_txt_lv.text = mvo.lvl.ToString();
				Common.res.GetRune(mvo.localVO.faceId,(asset) =>m_t_face.FastDrawTexture(asset as Texture));
				m_s_runeBg.spriteName = "bqxkp"+mvo.localVO.forces;
				m_s_runeBg.gameObject.SetActive(true);
				m_btn_check.gameObject.SetActive(true);
				
				
			}
		}
	}
	#endregion


	/// <summary>
	/// Scale 0 hides the check mark without deactivating it; a null vo leaves it as it was.
	/// </summary>
	public void UpdateSelect(){
		if(mvo == null){
			return;
		}
		if(!mvo.isSelected){
			m_s_gou.transform.localScale = Vector3.zero;
		}else{
			m_s_gou.transform.localScale = Vector3.one;
		}
	}

	/// <summary>
	/// Same scale rule for the disabled overlay, driven by isDisable.
	/// </summary>
	public void UpdateDisable(){
		if(mvo == null){
			return;
		}
		if(!mvo.isDisable){
			m_s_disabled.transform.localScale = Vector3.zero;
		}else{
			m_s_disabled.transform.localScale = Vector3.one;
		}
	}
}

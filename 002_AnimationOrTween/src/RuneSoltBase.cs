/*
 * Looper element that shows a rune's face and force sprite from its static data. vo accepts a
 * RuneVO, keeping only its localVO, or a RuneStaticVO directly; any other value counts as empty.
 * IsGray shows or hides the mark overlay by scaling it.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;


public class RuneSoltBase : UIDraggableLooperElement {

	private RuneStaticVO mvo;

	public GameObject m_t_face;
	public GameObject m_t_mark;
	public UISprite m_s_force;
	//data
	private bool mIsGray;

	// Use this for initialization
	void Awake () {
		m_t_mark.SetActive(true);
		vo = null;
	}
	#region 自定义方法
	/// <summary>
	/// Scale 1 shows the mark and scale 0 hides it while the object stays active.
	/// </summary>
	public bool IsGray{
		set{
			mIsGray = value;
			if(mIsGray){
				m_t_mark.transform.localScale = Vector3.one;
			}else{
				m_t_mark.transform.localScale = Vector3.zero;
			}
		}
	}
	#endregion

	#region 属性

	public override object vo
{
		get{return mvo;}
		set
		{
			// The getter returns the RuneStaticVO, not the RuneVO that was assigned.
			if(value is RuneVO){
				mvo = (value as RuneVO).localVO;
			}else{
				mvo = value as RuneStaticVO; 
			}

			if(mvo == null){
				m_t_face.gameObject.SetActive(false);
				m_s_force.gameObject.SetActive(false);
			}
			else
			{
				m_s_force.spriteName = "baqidi"+mvo.forces;
				m_s_force.gameObject.SetActive(true);
				m_t_face.gameObject.SetActive(true);
				Common.res.GetRune(mvo.faceId,(asset) =>m_t_face.GetComponent<UITexture>().FastDrawTexture(asset as Texture));
			}
		}
	}


	#endregion
}

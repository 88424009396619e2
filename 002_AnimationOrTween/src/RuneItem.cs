/*
 * Grid item showing one rune's level, name and face texture, with an 's_gou' child toggled as its
 * selection mark.
 */
using UnityEngine;

public class RuneItem : MonoBehaviour {

	public RuneVO vo;
	
	private bool mSelect;
	public UILabel m_txt_lv;
	public UILabel m_txt_name;
	public UITexture m_t_face;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The face texture is assigned inside GetRune's callback, not during this call.
	/// </summary>
	public void UpdateVO(RuneVO vo){
		this.vo = vo;
		m_txt_lv.text = vo.lvl+"";
		m_txt_name.text = vo.localVO.name;
		Common.res.GetRune(vo.localVO.faceId,(asset) =>m_t_face.mainTexture = asset as Texture);
	}

	/// <summary>
	/// Setting Select only shows or hides the 's_gou' child; vo is left unchanged.
	/// </summary>
	public bool Select
	{
		get{
			return mSelect;
		}
		set
		{
			mSelect = value;
			if(!mSelect){
				transform.Find("s_gou").gameObject.SetActive(false);
			}else
			{
				transform.Find("s_gou").gameObject.SetActive(true);
			}
		}
	}
}

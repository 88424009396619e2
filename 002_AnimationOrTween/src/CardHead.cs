/*
 * Small card head for lists. Assigning vo shows or hides the face, speed, star sprite, close
 * button and an optional super-card effect, and the face texture loads through a callback. SetLock
 * and IsShowSuoTxt toggle the lock sprite and its label separately.
 */
using UnityEngine;

public class CardHead : MonoBehaviour {
	public UITexture m_t_face;
	private CardVO mvo;
	
	public UISprite m_s_suo;

	public UISprite m_s_bg;

	public UIImageButton m_btn_close;
	public UISprite m_s_star;

	public UILabel m_txt_suo;

	private bool mIsShowSuoTxt;

	public bool IsShowSuoTxt
	{
		get{ return mIsShowSuoTxt; }
		// The vo setter hides this label, so set this after vo.
		set{
			mIsShowSuoTxt = value;
			if (mIsShowSuoTxt) {
				m_txt_suo.gameObject.SetActive(true);
			} else {
				m_txt_suo.gameObject.SetActive(false);
			}
		}
	}

	public GameObject m_supercard;

	void Awake()
	{
		vo = null;
	}

	void Update()
	{

	}

	/// <summary>
	/// 是否显示联弹锁标志
	/// </summary>
	private bool mIsLock;
	/// <summary>
	/// Assigning a non-null vo hides m_s_suo, so call this after vo.
	/// </summary>
	public void SetLock(bool flag)
	{
		mIsLock = flag;
		if(flag)
		{
			m_s_suo.gameObject.SetActive(true);	
		}
		else
		{
			m_s_suo.gameObject.SetActive(false);
		}
	}

	public CardVO vo
	{
		get { return mvo; }
		set {
			mvo = value;
			// m_supercard is optional; without it no effect is cleared or added.
			if (m_supercard != null) {
				MyTools.DestroyChildren (m_supercard);
			}
			// Clearing leaves the background and lock sprite as they were.
			if (mvo == null) {
				m_btn_close.gameObject.SetActive(false);
				transform.FindChild("speed").gameObject.SetActive(false);
				transform.FindChild("txt_speed").gameObject.SetActive(false);
				m_t_face.gameObject.SetActive(false);
				m_s_star.gameObject.SetActive(false);
				m_txt_suo.gameObject.SetActive(false);
			} else {
				m_s_bg.gameObject.SetActive(true);
				transform.FindChild("txt_speed").gameObject.SetActive(true);
				transform.FindChild("speed").gameObject.SetActive(true);
				m_s_suo.gameObject.SetActive(false);
				m_btn_close.gameObject.SetActive(true);
				m_t_face.gameObject.SetActive(true);
				m_txt_suo.gameObject.SetActive(false);
				if (mvo.superLv > 0 && m_supercard != null) {
					if (mvo.localVO.color == 2) {
						GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
						go.transform.localScale = ECard.fx_super_head_scale;
					} else if (mvo.localVO.color == 3) {
						GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
						go.transform.localScale = ECard.fx_super_head_scale;
					}
				}
				// The sprite name comes from quality, so quality 4 selects "xing_4"; the scale is
				// set again after MakePixelPerfect.
				m_s_star.spriteName = "xing_" + mvo.localVO.quality;
				m_s_star.MakePixelPerfect();
				m_s_star.transform.localScale = new Vector3(1,1,0);
				m_s_star.gameObject.SetActive(true);

				transform.FindChild("txt_speed").GetComponent<UILabel>().text = mvo.localVO.speed.ToString();
				Common.res.GetHead(vo.localVO.headId, delegate(Object asset) {
					transform.FindChild("t_face").GetComponent<UITexture>().FastDrawTexture(asset as Texture);
				});
			}

		}
	}
}

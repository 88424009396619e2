/*
 * Displays one card in a list cell built from inspector-assigned parts. Each vo assignment first
 * removes any super-card effect left by the previous card. It then either hides everything except
 * the background for null, or fills stats, name, star, frame and face. For colour 2 or 3 it also
 * adds a fresh effect.
 */
using UnityEngine;
using System.Xml.Serialization;

public class SmallCardBase: UIDraggableLooperElement {

	private CardVO mvo;
	
	public GameObject m_s_bg;
	public GameObject m_s_bottombg;
	public GameObject m_s_suo;
	public UISprite m_s_kuangbg;
	public UISprite m_s_frame;
	public UITexture m_t_face;
	public UILabel m_txt_at;
	public UILabel m_txt_hp;
	public UILabel m_txt_lv;
	public UILabel m_txt_name;
	public GameObject m_s_gou;
	public UILabel m_txt_speed;
	public UISprite m_s_star;
	
	public GameObject m_supercard;

	
	private bool mIsShow = false;
	/// <summary>
	/// Shows or hides the lock object; the vo setter also hides that object directly without
	/// changing this flag.
	/// </summary>
	public bool IsShow{
		get{ return mIsShow;}
		set{
			mIsShow = value;
			if(mIsShow){
				m_s_suo.SetActive(true);
			}else{
				m_s_suo.SetActive(false);
			}
		}
	}
	private bool mIsGet = false;
	/// <summary>
	/// Toggles m_s_gou; a null vo also hides it without updating this flag.
	/// </summary>
	public bool IsGet{
		get{ return mIsGet;}
		set{
			mIsGet = value;
			if(mIsGet){
				m_s_gou.SetActive(true);
			}else{
				m_s_gou.SetActive(false);
			}
		}
	}

	/// <summary>
	/// This property is declared without override and typed CardVO, so code holding the base
	/// element type reaches the base vo, not this setter.
	/// </summary>
	public CardVO vo {
		get {return mvo;}
		set {
			if(m_supercard != null){
				MyTools.DestroyChildren(m_supercard);
			}

			mvo = value;

			if(mvo == null){
				m_s_bg.SetActive(true);
				m_s_suo.SetActive(false);
				m_s_bottombg.SetActive(false);
				m_s_star.gameObject.SetActive(false);
				m_s_kuangbg.gameObject.SetActive(false);
				m_s_frame.gameObject.SetActive(false);
				m_t_face.gameObject.SetActive(false);
				m_txt_at.gameObject.SetActive(false);
				m_txt_hp.gameObject.SetActive(false);
				m_txt_lv.gameObject.SetActive(false);
				m_txt_name.gameObject.SetActive(false);
				m_s_gou.gameObject.SetActive(false);
				m_txt_speed.gameObject.SetActive(false);
				// A null card ends here with only m_s_bg shown.
				return;
			}

			
			m_s_bg.SetActive(true);
			m_s_suo.SetActive(false);
			m_s_bottombg.SetActive(true);
			m_s_kuangbg.gameObject.SetActive(true);

			// For example, quality 3 gives xing_3 and forces 1 gives sl1.
			m_s_star.spriteName = "xing_"+mvo.localVO.quality;
			m_s_star.MakePixelPerfect();
			m_s_star.gameObject.SetActive(true);

			m_s_frame.spriteName = "sl"+mvo.localVO.forces;
			m_s_frame.gameObject.SetActive(true);

			// The face is loaded by head id through GetCard and set when the callback runs.
			Common.res.GetCard (mvo.localVO.headlId, delegate(UnityEngine.Object asset) {
				m_t_face.mainTexture = asset as Texture;
			});

			m_t_face.gameObject.SetActive(true);

			m_txt_at.text = mvo.at.ToString();
			m_txt_at.gameObject.SetActive(true);
			
			// For example, hp 15000 shows as ???? and hp 9999 shows as 9999.
			string _hp = mvo.hp > 9999?"????":mvo.hp.ToString();
			m_txt_hp.text = _hp;
			m_txt_hp.gameObject.SetActive(true);
			
			m_txt_lv.text = mvo.lvl.ToString();
			m_txt_lv.gameObject.SetActive(true);

			string _name = string.Empty;
			switch(mvo.localVO.color){
			case 1 :
				_name = "[ffffff]";
				break;
			case 2 :
				_name = "[9c00ff]";
				break;
			case 3 :
				_name = "[fbd834]";
				break;
			case 4 :
				_name = "[ff5a00]";
				break;
			}

			// Colour 2 adds the purple effect and colour 3 the gold one; other colours add none.
			if(mvo.superLv>0 && m_supercard != null){		//SuperLv if > 0

				if(mvo.localVO.color == 2){		//紫卡
					
					GameObject _card = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_purple_card");
					_card.transform.localScale = ECard.fx_super_small_card_scale;

				}else if(mvo.localVO.color == 3){		//金卡
					
					GameObject _card = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_gold_card");
					_card.transform.localScale = ECard.fx_super_small_card_scale;

				}
			}


			m_txt_name.text = _name + mvo.localVO.name + "[-]";
			m_txt_name.gameObject.SetActive(true);

			m_txt_speed.text = mvo.localVO.speed.ToString();
			m_txt_speed.gameObject.SetActive(true);
		}
	}
}

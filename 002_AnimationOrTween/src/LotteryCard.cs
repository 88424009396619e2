/*
 * Fills a lottery-result card from a CardVO or as a special reward card, and animates it.
 * PlayAnimation saves the current position in mPos and tweens the card to a centre point. When
 * that move ends, the tween calls sankai by name, which tweens the card back to mPos.
 * SetSpecialCard clears the stored CardVO, so vo then reads null.
 */
using UnityEngine;

public class LotteryCard:MonoBehaviour{
	private CardVO mvo;
	private Vector3 mPos = Vector3.zero;

	public UITexture m_t_face;
	public UISprite m_s_star;
	public UISprite m_s_bgkuang;
	public UISprite m_s_frame;
	public GameObject m_s_cover;
	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_at;
	public UILabel m_txt_hp;
	public UILabel m_txt_speed;
	public bool IsSetCover = false;
	public GameObject m_supercard;

	public void SetCover(bool flag){
		IsSetCover = flag;
		m_s_cover.SetActive(flag);
	}

	public void PlayAnimation(Vector3 center){
		gameObject.transform.localScale = new Vector3 (1, 1, 1);
		Vector3 scalevec = new Vector3 (0, 1, 1);
		TweenScale.Begin (this.gameObject, 0.5f, scalevec);
		SetCover (true);
		// Read before the move starts, or sankai would return the card to a point part-way along
		// the path.
		mPos = gameObject.transform.localPosition;
		TweenPosition p = TweenPosition.Begin (this.gameObject, 0.5f, center);
		p.eventReceiver = this.gameObject;
		// NGUI invokes the method with this name when the 0.5 s move ends, so renaming sankai
		// breaks the return trip.
		p.callWhenFinished = "sankai";

		// Width restarts at zero and tweens to one over 0.5 s, so the card widens while it
		// travels.
		gameObject.transform.localScale = new Vector3 (0, 1, 1);
		Vector3 scalevec2 = new Vector3 (1, 1, 1);
		TweenScale.Begin (this.gameObject, 0.5f, scalevec2);
	}

	void sankai(){
		TweenPosition.Begin (this.gameObject, 0.5f, mPos);
	}

	/// <summary>
	/// 设置特殊卡
	/// </summary>
	/// <param name='type'>
	/// Type.
	/// </param>
	public void SetSpecialCard(int type,int num){
		// Types 0 to 3 set the label and the face. For types 1 and 2, num -1 drops the count;
		// otherwise num 50 gives 金币x50. Any other type leaves the label and face unchanged.
		mvo = null;
		switch(type){
		case 0:
			m_txt_name.text = "随机物品";
			Common.res.GetTexture ("Img/cards/random", delegate(UnityEngine.Object asset) {
				m_t_face.FastDrawTexture(asset as Texture);
			});
			break;
		case 1:
			if(num==-1){
				m_txt_name.text = "大量金币";
			}
			else{
				m_txt_name.text = "金币x"+num;
			}
			Common.res.GetTexture ("Img/cards/beili", delegate(UnityEngine.Object asset) {
				m_t_face.FastDrawTexture(asset as Texture);
			});
			break;
		case 2:
			if(num==-1){
				m_txt_name.text = "魔晶";
			}
			else{
				m_txt_name.text = "魔晶x"+num;
			}
			Common.res.GetTexture ("Img/cards/gold", delegate(UnityEngine.Object asset) {
				m_t_face.FastDrawTexture(asset as Texture);
			});
			break;
		case 3:
			m_txt_name.text = "卷轴x"+num;
			Common.res.GetTexture ("Img/cards/lifecard", delegate(UnityEngine.Object asset) {
				m_t_face.FastDrawTexture(asset as Texture);
			});
			break;
		}
		m_s_star.gameObject.SetActive(false);
		m_s_frame.spriteName = "sl5";
		m_txt_at.text = "0";
		m_txt_lv.text = "0";
		m_txt_hp.text = "0";
		m_txt_speed.text = "0";
	}
	
	public CardVO vo {
		get {return mvo;}
		set {
			if(m_supercard != null){
				MyTools.DestroyChildren(m_supercard);
			}

			mvo = value;
			
			m_txt_at.text = mvo.at.ToString();
			m_txt_lv.text = mvo.lvl.ToString();
			// HP above 9999 shows as ????, while 9999 itself still prints.
			m_txt_hp.text = mvo.hp > 9999?"????":mvo.hp.ToString();
			m_txt_speed.text = mvo.localVO.speed.ToString();

			string _name = string.Empty;
			// Colours 1 to 4 give an NGUI colour tag, which is closed by [-] below; any other
			// colour leaves the name untagged.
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

			if(mvo.superLv>0){		//SuperLv if > 0
			
				// Colour 2 gets the purple effect; every other colour gets the gold one.
				if(mvo.localVO.color == 2){		//紫卡
					
					GameObject _card = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_purple_card");
					_card.transform.localScale = ECard.fx_super_small_card_scale;
					
				}else{		//金卡
					
					GameObject _card = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_gold_card");
					_card.transform.localScale = ECard.fx_super_small_card_scale;
				}
			}
			
			m_txt_name.text = _name + mvo.localVO.name + "[-]";
			// For example, quality 4 gives xing_4 and forces 2 gives sl2.
			m_s_star.spriteName = "xing_"+mvo.localVO.quality;
			m_s_star.MakePixelPerfect();
			m_s_star.gameObject.SetActive(true);
			m_s_frame.spriteName = "sl"+mvo.localVO.forces;

			Common.res.GetHeadL (mvo.localVO.headlId, delegate(UnityEngine.Object asset) {
				m_t_face.mainTexture = asset as Texture;
			});
		}
	}
}

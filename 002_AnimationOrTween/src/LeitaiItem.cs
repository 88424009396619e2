/*
 * Displays one arena entry. Setting vo loads the head texture and fills the gold, price, name,
 * level and held-time labels, and setType sets the title for types 1 to 3.
 */
using Game.FrameWork.Interfaces;
using System;
using UnityEngine;

public class LeitaiItem : MonoBehaviour {
	public UISprite m_sprite_type;
	public UILabel m_type;
	public UITexture m_head;
	public UILabel m_text_gold;
	public UILabel m_text_hold;
	public UILabel m_txt_cost;
	public GameObject m_btn_dekaron;
	public UILabel m_txt_name;
	public UILabel m_txt_level;
	private LtVO mvo;
	private StaticDataModel mStaticDataModel;
	// Use this for initialization
	void Awake() {
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
	}

	public LtVO vo {
		get{ return mvo; }
		set { 
			mvo = value;
			// pid 0 uses head as the texture code; any other pid adds 20000, so head 5 with pid 12
			// loads 20005. The texture is assigned later, in the load callback.
			int code = 0;
			if(mvo.pid == 0){
				code = mvo.head;
			}else{
				code = mvo.head + 20000;
			}
			
			Common.res.GetHeadL(code, (UnityEngine.Object asset) => {
				this.m_head.mainTexture = asset as Texture;
				}
			);
			m_text_gold.text = mvo.gold.ToString();
			m_txt_cost.text = mvo.price.ToString();
			m_txt_name.text = mvo.nick.ToString();
			m_txt_level.text = mvo.level.ToString();
			// time is in seconds, and whole days are folded into hours. For example, 90061 s is 1
			// d 1 h 1 m, which shows as "25时1分"; under an hour only minutes show.
			int d = TimeSpan.FromSeconds(mvo.time).Days;
			int h = TimeSpan.FromSeconds(mvo.time).Hours;
			int m = TimeSpan.FromSeconds(mvo.time).Minutes;
			if(d>0)
			{
				m_text_hold.text = d*24+h+"时"+m+"分";
			}else if(h>0)
			{
				m_text_hold.text = h+"时"+m+"分";
			}else
			{
				m_text_hold.text = m+"分钟";
			}
		}
	}

	public void setType(int type)
	{

		// Any other type leaves the sprite and label unchanged.
		switch(type)
		{
			case 1:
				m_sprite_type.spriteName = "jiangzhuang_1";
				m_type.text = "小擂主";
				break;
			case 2:
				m_sprite_type.spriteName = "jiangzhuang_1";
				m_type.text = "大擂主";
				break;
			case 3:
				m_sprite_type.spriteName = "jiangzhuang_1";
				m_type.text = "超级擂主";
				break;
		}
	}
}

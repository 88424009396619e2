/*
 * Friend list row that fills its labels, VIP sprites, last-seen time, face and supercard effect
 * whenever vo is set, and hides itself when vo is null. setChat swaps the fight and remove buttons
 * for a chat button.
 */
using System;
using System.Globalization;
using UnityEngine;

public class GayItem : MonoBehaviour
{
	private GayVO mvo;
	public GayVO vo {
		get { return mvo; }
		set {
			mvo = value;
            MyTools.DestroyChildren(m_supercard);
			if (mvo == null) {
				gameObject.SetActive(false);
			} else {
                // Sprite names are built from the VIP values; the third uses the bitwise AND of
                // both, so values 3 and 1 give suffix 1.
                m_s_vip0.spriteName = "vip_icon_1_" + mvo.vip[0];
                m_s_vip2.spriteName = "vip_icon_3_" + mvo.vip[1];
                m_s_vip3.spriteName = "vip_icon_4_" + (mvo.vip[0] & mvo.vip[1]);
				m_txt_name.text = mvo.name;
				m_txt_lvl.text = mvo.lvl.ToString ();
                // An empty guild name shows a fixed placeholder label instead.
                if (mvo.guild.Equals(string.Empty))
                {
                    m_txt_guild.text = "无";
                }
                else {
                    m_txt_guild.text = mvo.guild.ToString();
                }
                
                // lasttime is converted to a DateTime by MyTools, and the invariant culture keeps
                // the month, day and time format independent of the device locale.
                CultureInfo provider = CultureInfo.InvariantCulture;
                m_txt_time.text = MyTools.ConvertIntToDatetime(vo.lasttime).ToString("MM月dd日 HH:mm", provider);
                Common.res.GetHead(mvo.headId, asset =>
                {
                    m_head.mainTexture = asset as Texture;
                });
				// Value 1 adds the purple supercard effect and 2 the gold one.
				if (mvo.supercard == 1) {
					GameObject supercard_card = Common.res.AddChildLocal (m_supercard,"UI/Supercard/supercard_purple_card");
					supercard_card.transform.localScale = ECard.fx_super_head_scale;
				} else if (mvo.supercard == 2) {
					GameObject supercard_card = Common.res.AddChildLocal (m_supercard,"UI/Supercard/supercard_gold_card");
					supercard_card.transform.localScale = ECard.fx_super_head_scale;
				}
            }
		}
	}

    public UILabel m_txt_name;
    public UILabel m_txt_lvl;
    public UILabel m_txt_guild;

    public UISprite m_s_vip0;
    public UISprite m_s_vip1;
    public UISprite m_s_vip2;
    public UISprite m_s_vip3;

    public UITexture m_head;
    public GameObject m_card_head;

    public GameObject m_btn_fight;
    public GameObject m_btn_remove;

    public GameObject m_btn_chat;

    public UILabel m_txt_time;


	public GameObject m_supercard;

	public void setChat(){
		m_btn_fight.SetActive(false);
		m_btn_remove.SetActive(false);
		m_btn_chat.SetActive(true);
	}

}

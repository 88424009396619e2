/*
 * Shows one player row in the add list from a GayVO: name, level, guild, vip sprites, head picture
 * and an optional super-card effect. The add button is toggled by the list window through IsShow.
 * Setting vo rebuilds the whole row.
 */
using UnityEngine;

public class GayAddItem : MonoBehaviour
{
    private GayVO mvo;

    public UILabel m_txt_name;

    public UILabel m_txt_lvl;

    public UILabel m_txt_guild;

    public UITexture m_t_face;

    public UISprite m_s_vip0;

    public UISprite m_s_vip1;

    public UISprite m_s_vip2;

    public UISprite m_s_vip3;

    public GameObject m_btn_add;

    public GameObject m_supercard;

    private bool mIsshow = true;

    /// <summary>
    /// Only toggles the add button; the row itself stays visible.
    /// </summary>
    public bool IsShow
    {
        get { return mIsshow; }
        set
        {
            mIsshow = value;
            if (mIsshow)
            {
                m_btn_add.SetActive(true);
            }
            else
            {
                m_btn_add.SetActive(false);
            }
        }
    }

    public GayVO vo
    {
        get { return mvo; }
        set
        {
            mvo = value;
            // Old effect children are removed first, so reassigning vo never leaves two effects.
            MyTools.DestroyChildren(m_supercard);
            if (mvo == null)
            {
                // A null vo hides the whole row.
                gameObject.SetActive(false);
            }
            else
            {
                m_s_vip0.spriteName = "vip_icon_1_" + mvo.vip[0];
                m_s_vip2.spriteName = "vip_icon_3_" + mvo.vip[1];
                // The fourth vip sprite uses the bitwise AND of both vip values; for example, 3
                // and 5 give 1, so the sprite name ends in 1.
                m_s_vip3.spriteName = "vip_icon_4_" + (mvo.vip[0] & mvo.vip[1]);
                m_txt_name.text = mvo.name;
                m_txt_lvl.text = mvo.lvl.ToString();
                // An empty guild shows a placeholder text instead.
                m_txt_guild.text = mvo.guild == string.Empty ? "无" : mvo.guild;
                // The head texture is set inside the callback, once GetHead delivers the asset.
                Common.res.GetHead(vo.headId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
                // supercard 1 adds the purple effect, 2 adds the gold one, and any other value
                // adds none.
                if (mvo.supercard == 1)
                {
                    GameObject purpleCard =  Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                    purpleCard.transform.localScale = ECard.fx_super_head_scale;
                }
                else if (mvo.supercard == 2)
                {
                    GameObject goldCard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                    goldCard.transform.localScale = ECard.fx_super_head_scale;
                }
            }
        }
    }
}

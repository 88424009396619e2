/*
 * Shows one incoming request from a GayVO: name, level, rank, win rate, vip sprites, head picture
 * and an optional super-card effect. The accept and refuse buttons are turned on or off together
 * by IsShow. Setting vo rebuilds the row from the new value.
 */
using UnityEngine;

public class GayApplyInfoItem : MonoBehaviour
{
    private GayVO mvo;

    public UILabel m_txt_name;

    public UILabel m_txt_lvl;

    public UILabel m_txt_wins;

    public UILabel m_txt_rank;

    public UITexture m_t_face;

    public UISprite m_s_vip0;

    public UISprite m_s_vip1;

    public UISprite m_s_vip2;

    public UISprite m_s_vip3;

    public GameObject m_btn_accept;

    public GameObject m_btn_refuse;

    public GameObject m_supercard;

    private bool mIsShow = true;

    /// <summary>
    /// Both buttons always share one state, so a row never shows accept without refuse.
    /// </summary>
    public bool IsShow
    {
        get { return mIsShow; }
        set
        {
            mIsShow = value;
            if (mIsShow)
            {
                m_btn_accept.SetActive(true);
                m_btn_refuse.SetActive(true);
            }
            else
            {
                m_btn_accept.SetActive(false);
                m_btn_refuse.SetActive(false);
            }
        }
    }

    public GayVO vo
    {
        get { return mvo; }
        set
        {
            mvo = value;
            // Clearing old effect children first keeps at most one effect after vo is reassigned.
            MyTools.DestroyChildren(m_supercard);
            if (mvo == null)
            {
                // A null vo hides the whole row and leaves the labels as they were.
                gameObject.SetActive(false);
            }
            else
            {
                m_s_vip0.spriteName = "vip_icon_1_" + mvo.vip[0];
                m_s_vip2.spriteName = "vip_icon_3_" + mvo.vip[1];
                // As in the add row, the fourth vip sprite uses vip[0] AND vip[1]; for example, 6
                // and 3 give 2.
                m_s_vip3.spriteName = "vip_icon_4_" + (mvo.vip[0] & mvo.vip[1]);
                m_txt_name.text = vo.name;
                m_txt_lvl.text = vo.lvl.ToString();
                Common.res.GetHead(vo.headId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
                // supercard 1 adds the purple effect, 2 adds the gold one, and other values add
                // none.
                if (mvo.supercard == 1)
                {
                    GameObject purpleCard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                    purpleCard.transform.localScale = ECard.fx_super_head_scale;
                }
                else if (mvo.supercard == 2)
                {
                    GameObject goldCard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                    goldCard.transform.localScale = ECard.fx_super_head_scale;
                }
                m_txt_rank.text = vo.rank.ToString();
                // wins is shown as a percentage, so 65 shows as "65%".
                m_txt_wins.text = vo.wins+ "%";
            }
        }
    }
}

/*
 * List row for one guild join application. The draggable looper reuses a row by assigning a new
 * ApplyVO through vo. The setter clears any earlier super-card effect, then fills the VIP sprites,
 * name, level, rank and head image. It shows the refuse and pass buttons only when isShowAddBtn is
 * set, and adds a purple effect for superId 1 or a gold one for superId 2.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using PokeLib;

public class GuildApplyItem : UIDraggableLooperElement
{
    private ApplyVO mvo;
	public UILabel m_txt_name;
    public UILabel m_txt_lv;
    public UILabel m_txt_rank;
    public UISprite m_s_vip0;
    public UISprite m_s_vip1;
    public UISprite m_s_vip2;
    public UISprite m_s_vip3;
    public UITexture m_t_face;
    public GameObject m_btn_refuse;
    public GameObject m_btn_pass;
    public GameObject m_supercard;
    public override object vo
    {
        get
        {
            return this.mvo;
        }
        set
        {
            // Clearing first stops a reused row from keeping an old effect under the new one.
            if (this.m_supercard != null) { MyTools.DestroyChildren(this.m_supercard); }
            this.mvo = value as ApplyVO;
            this.m_s_vip0.spriteName = "vip_icon_1_" + this.mvo.vip[0];
            this.m_s_vip2.spriteName = "vip_icon_3_" + this.mvo.vip[1];
            // Uses the bitwise AND of the two vip entries; for example, 3 and 5 give 1.
            this.m_s_vip3.spriteName = "vip_icon_4_" + (this.mvo.vip[0] & this.mvo.vip[1]);
            this.m_txt_name.text = this.mvo.name;
            this.m_txt_lv.text = "Lv" + this.mvo.lv;
            this.m_txt_rank.text = this.mvo.rank.ToString();
            Common.res.GetHead(this.mvo.avatar, delegate (UnityEngine.Object asset)
            {
                m_t_face.mainTexture    = asset as Texture;
            });

            // Both buttons follow the same flag, so resetting vo with the flag off hides them
            // together.
            this.m_btn_refuse.SetActive(this.mvo.isShowAddBtn);
            this.m_btn_pass.SetActive(this.mvo.isShowAddBtn);
            if (this.mvo.superId == 1)
            {
                GameObject sp = Common.res.AddChildLocal(this.m_supercard, "UI/Supercard/supercard_purple_card");
                sp.transform.localScale = ECard.fx_super_head_scale;
            }
            else if (this.mvo.superId == 2)
            {
                GameObject sp = Common.res.AddChildLocal(this.m_supercard, "UI/Supercard/supercard_gold_card");
                sp.transform.localScale = ECard.fx_super_head_scale;
            }
        }
    }
}

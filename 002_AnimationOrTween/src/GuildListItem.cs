/*
 * List row for one guild, filled each time the looper assigns a GuildVO through vo. The setter
 * fills the name, level, member count, cnick, clv, motto and avatar. The apply button is shown
 * only when isShowAddBtn is true.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using PokeLib;

public class GuildListItem : UIDraggableLooperElement
{
	private GuildVO mvo;
	public UILabel m_txt_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_num;
    public UILabel m_txt_cnick;
    public UILabel m_txt_clv;
    public UILabel m_txt_motto;
    public GameObject m_btn_apply;
	public UITexture m_avatar;
	public override object vo
	{
		get
		{
			return this.mvo;
		}
		set {
			this.mvo = value as GuildVO;
			m_txt_name.text = this.mvo.name;
			m_txt_lv.text = "Lv " + this.mvo.lv;
            m_txt_num.text = "团员数量" + this.mvo.num + "/" + this.mvo.maxnum;
            m_txt_cnick.text = this.mvo.cnick;
            m_txt_clv.text = this.mvo.clv.ToString();
            m_txt_motto.text = this.mvo.motto;

			// The avatar loads through a callback, so its texture can appear after the labels.
			Common.res.GetGuildHead (this.mvo.avatar, delegate(UnityEngine.Object asset) {
				m_avatar.mainTexture	= asset as Texture;
			});
			// Setting the button both ways matters, because a reused row may carry the state of a
			// previous guild.
			if (this.mvo.isShowAddBtn) {
				this.m_btn_apply.SetActive(true);
			}else {
				this.m_btn_apply.SetActive(false);
			}
		}
	}
}

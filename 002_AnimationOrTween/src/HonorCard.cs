/*
 * Shows one honor card in one of three states. Locked shows the required points under a mask,
 * unlocked but not exchanged shows the plain card, and exchanged shows the collected text with the
 * mask. SetIsExchange switches a shown card to the exchanged look without new data.
 */
using UnityEngine;
public class HonorCard : MonoBehaviour
{
	public HonorVO mvo;
	public UILabel m_txt_collect;
	public UILabel m_txt_num;
	public UILabel m_txt_num_title;
	public GameObject m_t_mask;
	public GameObject m_smallCard;
	private SmallCardBase sc;
	private void Awake()
	{
		// Caches the inner SmallCardBase. UpDateVO and SetIsExchange depend on it, so they must
		// run after Awake.
		this.sc = this.m_smallCard.GetComponent<SmallCardBase>();
	}
	public void SetIsExchange()
	{
		this.sc.IsShow = false;
		this.sc.IsGet = true;
		this.m_txt_num.gameObject.SetActive(false);
		this.m_txt_num_title.gameObject.SetActive(false);
		this.m_txt_collect.gameObject.SetActive(true);
		this.m_t_mask.gameObject.SetActive(true);
	}
	public void UpDateVO(HonorVO vo)
	{
		this.mvo = vo;
		this.m_txt_num.text = vo.lockpoints;
		this.sc.vo = vo.cardVo;
		// Any other combination of isUnlock and isExchange leaves the previous visibility settings
		// in place.
		if (vo.isUnlock == 0)
		{
			this.sc.IsShow = true;
			this.sc.IsGet = false;
			this.m_txt_collect.gameObject.SetActive(false);
			this.m_txt_num.gameObject.SetActive(true);
			this.m_txt_num_title.gameObject.SetActive(true);
			this.m_t_mask.gameObject.SetActive(true);
		}
		else if (vo.isUnlock == 1 && vo.isExchange == 0)
		{
			this.sc.IsShow = false;
			this.sc.IsGet = false;
			this.m_txt_collect.gameObject.SetActive(false);
			this.m_txt_num.gameObject.SetActive(false);
			this.m_txt_num_title.gameObject.SetActive(false);
			this.m_t_mask.gameObject.SetActive(false);
		}
		else if (vo.isUnlock == 1 && vo.isExchange == 1)
		{
			this.sc.IsShow = false;
			this.sc.IsGet = true;
			this.m_txt_num.gameObject.SetActive(false);
			this.m_txt_num_title.gameObject.SetActive(false);
			this.m_txt_collect.gameObject.SetActive(true);
			this.m_t_mask.gameObject.SetActive(true);
		}
	}
}

using UnityEngine;

/// <summary>
/// Card head with the quality stars and the cost; isSuperCard shows the effect of an evolved card.
/// </summary>
public class CardHeadStar : CardHeadBase {
	public UISprite m_s_star;
	public UILabel m_txt_cost;
	public bool isSuperCard;

	public bool IsShowCost {
		set { m_txt_cost.gameObject.SetActive(value); }
	}

	public override object vo {
		get { return base.vo; }
		set {
			base.vo = value;
			CardVO card = value as CardVO;
			m_s_star.gameObject.SetActive(card != null);
			if (card == null) {
				return;
			}
			m_s_star.spriteName = "xing_" + card.localVO.quality;
			m_txt_cost.text = card.cost.ToString();
			// Purple cards (color 2) get effect 1 and gold ones (color 3) effect 2.
			if (isSuperCard && card.superLv > 0) {
				SetSuperCard(card.localVO.color - 1);
			}
		}
	}
}

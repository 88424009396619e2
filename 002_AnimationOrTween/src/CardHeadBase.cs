using UnityEngine;

/// <summary>
/// Card head cell: the card's head face, a gray mark for a card not owned, and a super-card effect.
/// </summary>
public class CardHeadBase : UIDraggableLooperElement {
	public UITexture m_t_face;
	public GameObject m_s_gray;
	public GameObject m_supercard;

	private CardVO mvo;
	private bool mIsGray;

	public bool IsGray {
		get { return mIsGray; }
		set {
			mIsGray = value;
			m_s_gray.SetActive(mIsGray);
		}
	}

	public override object vo {
		get { return mvo; }
		set {
			mvo = value as CardVO;
			MyTools.DestroyChildren(m_supercard);
			m_t_face.gameObject.SetActive(mvo != null);
			if (mvo != null) {
				Common.res.GetHead(mvo.localVO.headId, asset => m_t_face.mainTexture = asset as Texture);
			}
		}
	}

	/// <summary>
	/// superId 1 gives a purple effect, 2 a gold one, and any other value none (as GuildApplyItem).
	/// </summary>
	public void SetSuperCard(int superId) {
		MyTools.DestroyChildren(m_supercard);
		if (superId == 1 || superId == 2) {
			GameObject sp = Common.res.AddChildLocal(m_supercard, superId == 1 ? "UI/Supercard/supercard_purple_card" : "UI/Supercard/supercard_gold_card");
			sp.transform.localScale = ECard.fx_super_head_scale;
		}
	}
}

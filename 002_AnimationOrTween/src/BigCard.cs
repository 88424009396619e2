/*
 * Fills a large card view from one of three sources: a player card, a battle card, or a special
 * reward slot. The vo and btlvo setters first assign svo, whose setter fills the name, stars,
 * speed, face and background from static card data and writes "0" into the four stat labels. The
 * caller's setter then overwrites those stats with its own values. Assigning null to any of the
 * three properties hides the whole GameObject. Face and background textures arrive through
 * resource callbacks, so they may appear after the labels.
 */
using UnityEngine;
using System.Collections.Generic;

public class BigCard : MonoBehaviour {

	private CardVO mvo;
	private BtlCardVO mbtlvo;
	private CardStaticVO msvo;
	public UITexture m_t_cardbg;

	/// <summary>
	/// Star objects in display order; the svo setter activates the first quality of them and hides
	/// the rest.
	/// </summary>
	public List<GameObject> m_start_list;
	/// <summary>
	/// When true, the super-card effect is added with an extra true argument to AddChildLocal. It
	/// must be set before vo or btlvo, since only those setters read it.
	/// </summary>
	public bool ispopup;
	/// <summary>
	/// Parent for the super-card effect; the vo setter clears its children on every assignment.
	/// </summary>
	public GameObject m_supercard;

	void Awake()
	{
		// Clearing at start hides the card and blanks its labels until data is assigned.
		vo = null;
		svo = null;
	}

	void Update()
	{
	
	}

	public CardVO vo
	{
		get { return mvo; }
		set {
			// Removes any effect left by a previous card before the new one is applied, so effects
			// do not pile up across reassignments.
			MyTools.DestroyChildren (m_supercard);
			mvo = value;
			if (mvo == null) {
				svo = null;
				transform.FindChild("txt_lv").GetComponent<UILabel>().text = string.Empty;
				this.gameObject.SetActive (false);
			} else {
				// Loads name, stars, face and background from the static record; this also sets
				// the stats to "0", which the lines at the end of this branch replace.
				svo = mvo.localVO;

				// Only cards with superLv above zero and color 2 or 3 get an effect; other colors
				// get none.
				if (mvo.superLv > 0) {
					if (ispopup == true) {
						if (mvo.localVO.color == 2) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card", true);
							go.transform.localScale = ECard.fx_super_big_card_scale;
						} else if (mvo.localVO.color == 3) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card", true);
							go.transform.localScale = ECard.fx_super_big_card_scale;							
						}
					} else {
						if (mvo.localVO.color == 2) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
							go.transform.localScale = ECard.fx_super_big_card_scale;
						} else if (mvo.localVO.color == 3) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
							go.transform.localScale = ECard.fx_super_big_card_scale;							
						}
					}
				}

				this.gameObject.SetActive (true);
				transform.FindChild ("txt_lv").GetComponent<UILabel>().text = mvo.lvl.ToString ();	
				transform.FindChild("txt_hp").GetComponent<UILabel>().text = mvo.hp.ToString();	
				transform.FindChild("txt_at").GetComponent<UILabel>().text = mvo.at.ToString();
				transform.FindChild("txt_cost").GetComponent<UILabel>().text = mvo.cost.ToString();	
			}

		}
	}

	public BtlCardVO btlvo
	{
		get { return mbtlvo; }
		set {
			mbtlvo = value;
			if (mbtlvo == null) {
				mbtlvo = null;
				transform.FindChild("txt_lv").GetComponent<UILabel>().text = string.Empty;
				this.gameObject.SetActive (false);
			} else {
				// Same flow as the vo setter, but the hp and attack labels show hpmax and atmax.
				svo = mbtlvo.localVO;

				if (mbtlvo.superLv > 0) {
					if (ispopup == true) {
						if (mbtlvo.localVO.color == 2) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card", true);
							go.transform.localScale = ECard.fx_super_big_card_scale;
						} else if (mbtlvo.localVO.color == 3) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card", true);
							go.transform.localScale = ECard.fx_super_big_card_scale;							
						}
					} else {
						if (mbtlvo.localVO.color == 2) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
							go.transform.localScale = ECard.fx_super_big_card_scale;
						} else if (mbtlvo.localVO.color == 3) {
							GameObject go = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
							go.transform.localScale = ECard.fx_super_big_card_scale;							
						}
					}
				}
					

				this.gameObject.SetActive (true);
				transform.FindChild("txt_lv").GetComponent<UILabel>().text = mbtlvo.lvl.ToString();	
				transform.FindChild("txt_hp").GetComponent<UILabel>().text = mbtlvo.hpmax.ToString();	
				transform.FindChild("txt_at").GetComponent<UILabel>().text = mbtlvo.atmax.ToString();
				transform.FindChild("txt_cost").GetComponent<UILabel>().text = mbtlvo.cost.ToString();
			}

		}
	}

	private CardStaticVO svo
	{
		get { return msvo; }
		set{
			msvo = value;

			// Null hides every star, blanks all text, drops both textures and then hides the card.
			if(msvo == null)
			{
				for(int i = 0 ;i < m_start_list.Count ;i++)
				{
					m_start_list[i].SetActive(false);
				}
				transform.FindChild("txt_name").GetComponent<UILabel>().text = string.Empty;
				transform.FindChild("txt_lv").GetComponent<UILabel>().text = string.Empty;
				transform.FindChild("txt_hp").GetComponent<UILabel>().text = string.Empty;
				transform.FindChild("txt_at").GetComponent<UILabel>().text = string.Empty;
				transform.FindChild("txt_cost").GetComponent<UILabel>().text = string.Empty;
				transform.FindChild("txt_cd").GetComponent<UILabel>().text = string.Empty;
				m_t_cardbg.mainTexture = null;
				m_t_cardbg.gameObject.SetActive(false);
				transform.FindChild("t_face").GetComponent<UITexture>().mainTexture = null;
				transform.FindChild("t_face").GetComponent<UITexture>().gameObject.SetActive(false);

				this.gameObject.SetActive(false);
			}
			else
			{
				// Example: quality 3 with five stars activates indexes 0 to 2 and hides 3 and 4; a
				// quality above the list count lights all of them.
				for(int i = 0 ;i < m_start_list.Count ;i++)
				{
					if(i < msvo.quality)
					{
						m_start_list[i].SetActive(true);
					}
					else
					{
						m_start_list[i].SetActive(false);
					}
				}
				this.gameObject.SetActive(true);
				string colorstr = "";
				// Wraps the name in an NGUI color tag chosen by color 1 to 4; any other color
				// leaves colorstr empty, so only the closing "[-]" is appended.
				switch(msvo.color)
				{
				case 1:
					colorstr = "[ffffff]";
					break;
				case 2:
					colorstr = "[9c00ff]";
					break;
				case 3:
					colorstr = "[fbd834]";
					break;
				case 4:
					colorstr = "[ff5a00]";
					break;
				}
				transform.FindChild("txt_name").GetComponent<UILabel>().text = colorstr + msvo.name + "[-]";
				transform.FindChild("txt_lv").GetComponent<UILabel>().text = "0";
				transform.FindChild("txt_hp").GetComponent<UILabel>().text = "0";
				transform.FindChild("txt_at").GetComponent<UILabel>().text = "0";
				transform.FindChild("txt_cost").GetComponent<UILabel>().text = "0";	
				transform.FindChild("txt_cd").GetComponent<UILabel>().text = msvo.speed.ToString();

				// The face is activated right away and its texture is set whenever the callback
				// runs.
				Common.res.GetCard(msvo.faceId, delegate(Object asset) {
					transform.FindChild("t_face").GetComponent<UITexture>().mainTexture = asset as Texture;

				});
				transform.FindChild("t_face").GetComponent<UITexture>().gameObject.SetActive(true);

				// The large background is chosen by the card's forces value.
				Common.res.GetCardBgL(msvo.forces, delegate(Object asset) {
					m_t_cardbg.mainTexture = asset as Texture;
				});
				m_t_cardbg.gameObject.SetActive(true);

			}
			

		}
	}

	/// <summary>
	/// Shows a non-card reward in the same layout: stars hidden, all stats "0", and a fixed
	/// background from GetCardBgL(5).
	/// </summary>
	public void SetSpcialCard(int type ,int num)
	{
		gameObject.SetActive (true);
		for(int i = 0 ;i < m_start_list.Count ;i++)
		{
				m_start_list[i].SetActive(false);
		}

		transform.FindChild("t_face").GetComponent<UITexture>().gameObject.SetActive(true);

		// Only types 0, 1 and 3 set a name and face texture; for any other type both keep whatever
		// was shown before. Types 1 and 3 append num after the x, so num 500 makes the name end in
		// "x500".
		switch(type)
		{
			case 0:
			transform.FindChild("txt_name").GetComponent<UILabel>().text = "随机物品";
			Common.res.GetTexture("Img/cards/random",delegate(Object asset) {
					transform.FindChild("t_face").GetComponent<UITexture>().FastDrawTexture(asset as Texture);			
				});
				break;
			case 1:
			transform.FindChild("txt_name").GetComponent<UILabel>().text = "金币x" + num;
			Common.res.GetTexture("Img/cards/beili",delegate(Object asset) {
					transform.FindChild("t_face").GetComponent<UITexture>().FastDrawTexture(asset as Texture);			
				});
				break;
			case 3:
			transform.FindChild("txt_name").GetComponent<UILabel>().text = "卷轴x" + num;
			Common.res.GetTexture("Img/cards/lifecard",delegate(Object asset) {
					transform.FindChild("t_face").GetComponent<UITexture>().FastDrawTexture(asset as Texture);			
				});
				break;
		}
			
		Common.res.GetCardBgL(5, delegate(Object asset) {
			m_t_cardbg.mainTexture = asset as Texture;
		});
		m_t_cardbg.gameObject.SetActive(true);

		transform.FindChild("txt_lv").GetComponent<UILabel>().text = "0";
		transform.FindChild("txt_hp").GetComponent<UILabel>().text = "0";
		transform.FindChild("txt_at").GetComponent<UILabel>().text = "0";
		transform.FindChild("txt_cost").GetComponent<UILabel>().text = "0";	
		transform.FindChild("txt_cd").GetComponent<UILabel>().text = "0";

	}
}

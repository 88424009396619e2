/*
 * Shows one card's name and head image from a CardVO on child widgets, and shows or hides a child
 * check mark to mark selection.
 */
using UnityEngine;

public class CardItem : MonoBehaviour {
	public CardVO vo;
	bool mSelect;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void UpdateVO(CardVO vo)
	{
		this.vo = vo;

		transform.FindChild("txt_name").GetComponent<UILabel>().text = vo.localVO.name;
		                                    
		// The head texture is assigned inside the callback, so it appears only once the asset
		// arrives.
		Common.res.GetHead(vo.localVO.headId, delegate(Object asset) {
			transform.FindChild("CardHeadEvo/t_face").GetComponent<UITexture>().mainTexture = asset as Texture;		                                        
		});

	}

	public bool Select
	{
			get { return mSelect; }
			// The child "s_gou" is active exactly when the new value is true.
			set
			{
				mSelect = value;
				if (!mSelect)
				{
					transform.Find ("s_gou").gameObject.SetActive (false);
				}
				else
				{
					transform.Find ("s_gou").gameObject.SetActive (true);
				}
			}
			
	}
}

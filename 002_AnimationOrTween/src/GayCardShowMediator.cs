/*
 * Pops up a card that belongs to a friend. showData is a Hashtable with the keys "gayname",
 * "cardid" and "lvl". The title joins that name with the card's quality, and the first quality
 * star objects are shown, so quality 3 lights three. The window closes on a click or after two
 * seconds. Closing clears the face texture and sends "vv_battle_play", the partner of the pause
 * sent when a hand card is enlarged.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class GayCardShowMediator :GWindow {
	
	public UITexture m_t_face;
	public UILabel m_txt_cardname;
	public UILabel m_txt_title;
	public List<GameObject> m_start_list;

	public StaticDataModel mStaticDataModel;
	
	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		UIEventListener.Get (gameObject).onClick += onBack;
	}

	private void onBack (GameObject go)
	{
		m_t_face.mainTexture=null;
		Common.facade.SendNotification("vv_battle_play");
		Common.ui.ClosePopUpWin(winName);
	}

	private IEnumerator timeOut()
	{
		yield return new WaitForSeconds(2);
		Debug.Log("Closed");
		onBack(gameObject);
	}

	public override void OnShow (object showData)
	{
		Hashtable ht = showData as Hashtable;
		string playName = (string)ht ["gayname"];
		int cardId = (int)ht ["cardid"];
		int lvl = (int)ht ["lvl"];

		CardVO cardvo=mStaticDataModel.InitCardVoById((int)cardId);
		m_txt_title.text="好友【"+playName+"】的"+cardvo.localVO.quality+"星卡牌";
		for(int i=0;i<m_start_list.Count;i++)
		{
			if(i<cardvo.localVO.quality)
			{
				m_start_list[i].SetActive(true);
			}
			else
			{
				m_start_list[i].SetActive(false);
			}
		}

		m_txt_cardname.text = cardvo.localVO.name;
		Common.res.GetHeadL (cardvo.localVO.headlId, (UnityEngine.Object asset) => {
			m_t_face.mainTexture = asset as Texture;
		});

		StartCoroutine (timeOut ());
	}
}

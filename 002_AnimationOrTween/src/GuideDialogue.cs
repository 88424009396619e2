/*
 * Guide speech bubble: dialogueMsg writes the label text, and SetGirl places the character on the
 * left (pos 0) or right (pos 1), moving the text, arrow and background to match, with isShort
 * selecting the shorter layout.
 */
using UnityEngine;

public class GuideDialogue : MonoBehaviour {
	public UILabel m_txt_msg;
	public UITexture m_t_head;
	public GameObject m_girl;
	public GameObject m_arrow;
	public GameObject m_bg;

	/// <summary>
	/// Write-only; nothing reads the message back.
	/// </summary>
	public string  dialogueMsg{
		set
		{
			m_txt_msg.text = value;
		}

	}

	public void SetGirl (int pos,bool isShort)
	{
		// Only x changes for the text, arrow and background, with y kept and z set to 0; a pos
		// other than 0 or 1 changes nothing.
		if (pos == 0) 
		{
			m_girl.transform.localPosition = new Vector3(-280,0,0);
			if(isShort)
			{
				m_txt_msg.transform.localPosition =new Vector3(-185,m_txt_msg.transform.localPosition.y,0);
				m_arrow.transform.localPosition =new Vector3(276,m_arrow.transform.localPosition.y,0);
				m_bg.transform.localPosition = new Vector3(-150,m_bg.transform.localPosition.y,0);
			}
			else
			{
				m_txt_msg.transform.localPosition =new Vector3(-85 ,m_txt_msg.transform.localPosition.y,0);
				m_arrow.transform.localPosition = new Vector3(376,m_arrow.transform.localPosition.y,0);
				m_bg.transform.localPosition = new Vector3(0,m_bg.transform.localPosition.y,0);				
			}
		} 
		else if(pos == 1)
		{
			m_girl.transform.localPosition = new Vector3(280,0,0);
			if(isShort)
			{
				m_txt_msg.transform.localPosition =new Vector3(-240,m_txt_msg.transform.localPosition.y,0);
				m_arrow.transform.localPosition =new Vector3(-226,m_arrow.transform.localPosition.y,0);
				m_bg.transform.localPosition = new Vector3(200,m_bg.transform.localPosition.y,0);
			}
			else
			{
				m_txt_msg.transform.localPosition = new Vector3(-360,m_txt_msg.transform.localPosition.y,0);
				m_arrow.transform.localPosition = new Vector3(-376,m_arrow.transform.localPosition.y,0);
				m_bg.transform.localPosition = new Vector3(0,m_bg.transform.localPosition.y,0);
			}
		}

	}
}

/*
 * A list entry for the pick-one window that holds the int value and shows a label, with two side
 * markers shown only when it is the highlighted choice.
 */
using UnityEngine;
using Game.Config.StaticData;

public class SelectItem : MonoBehaviour {
	
	public GameObject m_s_l;
	
	public GameObject m_s_r;
	
	private bool mIsShowPos;
	
	public bool isShowPos
	{
		get
		{
			return this.mIsShowPos;
		}
		set
		{
			this.mIsShowPos = value;
			if(this.mIsShowPos)
			{
				this.m_s_l.SetActive(true);
				this.m_s_r.SetActive(true);
			}
			else
			{
				this.m_s_l.SetActive(false);
				this.m_s_r.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Stays -1 until the window sets a value.
	/// </summary>
	private int mdata = -1;
	public int data
	{
		get
		{
			return this.mdata;
		}
		set
		{
			this.mdata = value;
		}
	}

	public string label
	{
		set
		{
			// Looks up the txt_msg child on every set.
			transform.Find("txt_msg").GetComponent<UILabel>().text = value;
		}
	}
}

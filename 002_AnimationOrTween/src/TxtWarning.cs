/*
 * Shows queued warning messages one at a time. ShowWarning appends a message, activates the object
 * and shows the oldest queued message. Each tap then shows the next one, or hides the object and
 * blanks the label when none remain.
 */
using UnityEngine;
using System.Collections.Generic;

public class TxtWarning : MonoBehaviour
{
    private float mStartTime;
    private List<string> msglist = new List<string>();


	void Awake()
	{
		UIEventListener.Get (gameObject).onClick += onBack;
	}

    void onBack(GameObject go)
    {
        if(msglist.Count>0)
        {
            updateWarning();
        }
        else
        {
            hide();
        }
    }

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	/// <summary>
	/// Looks up the child label again on every access.
	/// </summary>
	public UILabel txt_msg
	{
		get
		{
			return transform.Find("txt_title").GetComponent<UILabel>();
		}
	}

    void hide()
    {
        gameObject.SetActive(false);
        txt_msg.text = string.Empty;
    }

    public void ShowWarning(string msg, Color color)
    {
        msglist.Add(msg);

        gameObject.SetActive(true);

        updateWarning();

    }

    void updateWarning()
    {
        txt_msg.text = msglist[0];
        mStartTime = Time.realtimeSinceStartup;
        msglist.RemoveAt(0);
    }

}

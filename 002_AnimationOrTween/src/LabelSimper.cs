/*
 * Keeps a string and mirrors each assignment of txt into the UILabel that Start finds on the same
 * GameObject.
 */
using UnityEngine;

public class LabelSimper : MonoBehaviour
{
    private UILabel mlabel;
    private string mTxt = string.Empty;
    public string txt
    {
        get { return mTxt; }
        set{
            mTxt = value;
            mlabel.text = mTxt;
        }
    }
    // Use this for initialization
    void Start()
    {
        mlabel = this.GetComponent<UILabel>();
    }
}

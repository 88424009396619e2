/*
 * Holds a name label and an id; UpdateTitle writes the given title into that label.
 */
using UnityEngine;

public class HelpItem : MonoBehaviour {

    public UILabel m_txt_name;

    public int id = -1;

    public void UpdateTitle(string title)
    {
        m_txt_name.text = title;
    }
}

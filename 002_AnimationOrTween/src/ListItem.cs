using UnityEngine;
using System.Collections.Generic;

public class ListItem : MonoBehaviour {

    private List<BetItemVO> mlist;
    public UILabel m_s_info;
    private string m_info = string.Empty;
    private Color mTextColor;

    public List<BetItemVO> list {
        get { return mlist; }
        set {
            mlist = value;
            // Each row is placed 30 units lower, starting at -45. The lambda captures a per-row copy
            // of the index, so each row keeps its own position and label however the loads complete.
            for (int i = 0; i < mlist.Count; i++) {
                int index = i;
                Common.res.AddChild(gameObject, "UI/Casino/LabelItem", true, (GameObject go) => {
                    GameObject item = go;
                    item.transform.localPosition = new Vector3(0, -45 - 30 * index, 0);
                    UILabel label = item.GetComponent<UILabel>();
                    label.text = mlist[index].name + " ×" + mlist[index].num;
                });
            }
        }
    }

    public string Info {
        get { return m_info; }
        set { m_info = value;
        m_s_info.text = m_info;
        }
    }

    /// <summary>
    /// Stored only; this class never applies it to a label.
    /// </summary>
    public Color textColor {
        get { return mTextColor; }
        set {
            mTextColor = value;
        }
    }
}

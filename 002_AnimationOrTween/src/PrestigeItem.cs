/*
 * Shows one set of exchange conditions as a single label: setting List joins each entry with "+",
 * writing type 1 as prestige and type 2 as gold.
 */
using torleto;
using System.Collections.Generic;
using UnityEngine;



public class PrestigeItem : MonoBehaviour
{

    public UILabel m_txt_need;

    public GameObject m_btn_exchange;

    List<PrestigeConditionVO> mList;
    /// <summary>
    /// Key of this option in the owning PrestigeVO's dic; it stays -1 until the popup assigns it.
    /// </summary>
    public int pos = -1;
    void Awake()
    {

    }
    public List<PrestigeConditionVO> List
    {
        get
        {
            return mList;
        }
        set
        {
            mList = value;
            m_txt_need.text = string.Empty;
            int num = 0;
            // For example, entries (1, 100) and (2, 500) give "100威望+500金币"; other types add only
            // the separator.
            foreach (PrestigeConditionVO pvo in mList)
            {
                if (num != 0)
                {
                    m_txt_need.text += "+";
                }
                switch (pvo.type)
                {
                    case 1:
                        m_txt_need.text += pvo.num + "威望";
                        break;
                    case 2:
                        m_txt_need.text += pvo.num + "金币";
                        break;
                }
                num++;
            }
        }
    }

}

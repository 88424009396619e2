/*
 * One skill row: the current skill on the left, the next form with its point cost on the right,
 * and the idx, pos and advancedId that the upgrade click reads.
 */
using UnityEngine;

public class EvoSkillsItem : MonoBehaviour {
    public UILabel m_txt_name1;
    public UILabel m_txt_des1;
    public UILabel m_txt_name2;
    public UILabel m_txt_des2;
    public GameObject m_btn_skill;

    public int idx;

    public int pos;

    public int advancedId;

    public void initPage(string name1, string des1, string name2, string des2,int cost)
    {
        m_txt_name1.text = name1;
        m_txt_des1.text = des1;
        // Cost 0 adds the max-level suffix; any other cost is shown in the suffix instead, so cost
        // 3 puts 3 after name2.
        m_txt_name2.text = name2 + (cost == 0 ? "(满级)" : ("（需要技能点:" + cost + ")"));
        m_txt_des2.text = des2;
    }
}

/*
 * Shows one rune price entry: the rune's name and skill description, the offering colour and count
 * needed, and the rune in its slot. rpvo stays public so click handlers can read it back.
 */
using UnityEngine;

public class TreasureItem : MonoBehaviour
{
    public RunePriceVO rpvo;
    public UILabel m_txt_num;
    public UILabel m_txt_name;
    public UILabel m_txt_info;
    public GameObject m_btn_exchange;
    public RuneSoltBase m_rune_solt_base;

    public void UpdateVO(RunePriceVO vo)
    {
        rpvo = vo;
        m_txt_name.text = vo.rvo.name;
        m_txt_info.text = vo.rvo.skill.desc;
        // A modelType other than 1, 2 or 3 leaves the count label unchanged.
        switch (vo.modelType)
        {
            case 1:
                m_txt_num.text = "需要白色祭品" + vo.needNum + "个";
                break;
            case 2:
                m_txt_num.text = "需要红色祭品" + vo.needNum + "个";
                break;
            case 3:
                m_txt_num.text = "需要金色祭品" + vo.needNum + "个";
                break;

        }
        m_rune_solt_base.IsGray = false;
        m_rune_solt_base.vo = vo.rvo;
    }
}

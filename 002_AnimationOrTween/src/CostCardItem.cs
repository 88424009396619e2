/*
 * Fills one shop row for a cost card when vo is assigned. The name and description follow type 1,
 * 2 or 3, the old price shows only when it is above the current one, and the buy button is enabled
 * unless status is 0.
 */
using UnityEngine;
public class CostCardItem : MonoBehaviour
{
    private CostCardVO mvo;
    public UILabel m_txt_name;
    public UILabel m_txt_info;
    public UILabel m_txt_cost;
    public UILabel m_txt_oldcost;
    public GameObject m_btn_buy;
    public GameObject m_oldcost_go;

    public CostCardVO vo
    {
        get
        {
            return this.mvo;
        }
        set
        {
            this.mvo = value;
            // Types other than 1, 2 and 3 leave the name and description text as it was.
            switch (this.mvo.type)
            {
                case 1:
                    this.m_txt_name.text = "COST小时卡";
                    this.m_txt_info.text = "购买1小时卡,\n有效时间内可增加" + this.mvo.addCost + "cost";
                    break;
                case 2:
                    this.m_txt_name.text = "COST日卡";
                    this.m_txt_info.text = "购买1天卡,\n有效时间内可增加" + this.mvo.addCost + "cost";
                    break;
                case 3:
                    this.m_txt_name.text = "COST周卡";
                    this.m_txt_info.text = "购买1周卡,\n有效时间内可增加" + this.mvo.addCost + "cost";
                    break;
            }
            this.m_txt_cost.text = this.mvo.cost.ToString();
            // Example: cost 80 and oldcost 100 show both prices; cost 100 and oldcost 100 hide the
            // old price.
            if (this.mvo.cost < this.mvo.oldcost)
            {
                this.m_oldcost_go.SetActive(true);
                this.m_txt_oldcost.text = this.mvo.oldcost.ToString();
            }
            else
            {
                this.m_txt_oldcost.text = string.Empty;
                this.m_oldcost_go.SetActive(false);
            }
            if (this.mvo.status == 0)
            {
                this.m_btn_buy.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                this.m_btn_buy.GetComponent<UIImageButton>().isEnabled = true;
            }
        }
    }

    private void Awake()
    {
    }
}

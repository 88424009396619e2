/*
 * Shows one store product listing in a row: setting vo copies its name and description, and its
 * formatted price with the ¥ sign removed.
 */
using System;
using UnityEngine;
using WPPayment;
public class MallBuyItem : MonoBehaviour
{
    private IAPProductListing mvo;
    public UILabel m_txt_name;
    public UILabel m_txt_info;
    public UILabel m_txt_cost;
    public GameObject m_btn_buy;

    public IAPProductListing vo
    {
        get
        {
            return this.mvo;
        }
        set
        {
            this.mvo = value;
            this.m_txt_name.text = this.mvo.Name;
            this.m_txt_info.text = this.mvo.Description;
            this.m_txt_cost.text = this.mvo.FormattedPrice.Replace("¥", string.Empty);
        }
    }
}

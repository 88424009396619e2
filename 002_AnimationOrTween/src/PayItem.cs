/*
 * Shows one payment option. Setting vo fills the name, the description (with literal \n pairs
 * turned into line breaks), the cost and the rebate labels. By type, it then shows a sprite icon
 * or a card head. Awake must run first, because the setter reads the player and static data models
 * it fetches.
 */
using torleto;
using System;
using UnityEngine;


public class PayItem : MonoBehaviour
{
    private PaymentVO mvo;

    public UILabel m_txt_name;
    public UILabel m_txt_info;
    public UILabel m_txt_cost;
    public UISprite m_s_icon;
    public CardHeadStar m_smallheadbase;
    StaticDataModel mStaticDataModel;
    public GameObject m_btn_buy;
    public UILabel m_btn_rebates;

    PlayerModel mPlayerModel;
    void Awake()
    {
        mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
        mPlayerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
    }
    public PaymentVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            m_txt_name.text = mvo.title;
            m_txt_info.text = mvo.des.Replace("\\n", "\n");
            m_txt_cost.text = mvo.money.ToString();
            // A rebate of 0 hides the text; otherwise it reads as the rebate prefix plus the
            // percent, e.g. 10 gives "返利10%".
            m_btn_rebates.text = vo.rebates == 0 ? string.Empty : "返利" + vo.rebates + "%";
            // Both visuals are hidden first, so only the one picked by type shows; types other
            // than 1 to 3 show neither.
            m_smallheadbase.gameObject.SetActive(false);
            m_s_icon.gameObject.SetActive(false);

            switch (vo.type)
            {
                case 1:
                    //钻石
                    m_s_icon.spriteName = "zuanshi";
                    m_s_icon.gameObject.SetActive(true);
                    break;
                case 2:
                    //月卡
                    m_s_icon.spriteName = "vip_" + vo.icon + "_1";
                    m_s_icon.MakePixelPerfect();
                    //如果购买了月卡或者周卡则购买按钮不可以点击
                    bool isEnabled = true;
                    // Icons 1, 2 and 3 map to vipExperienceCard, vipWeekCard and vipMonthCard; a
                    // value of 1 disables buying, while other icons keep it enabled.
                    switch (vo.icon)
                    {
                        case 1:
                            if (mPlayerModel.playerVO.vipExperienceCard == 1)
                            {
                                isEnabled = false;
                            }
                            break;
                        case 2:
                            if (mPlayerModel.playerVO.vipWeekCard == 1)
                            {
                                isEnabled = false;
                            }
                            break;
                        case 3:
                            if (mPlayerModel.playerVO.vipMonthCard == 1)
                            {
                                isEnabled = false;
                            }
                            break;
                    }
                    // Only type 2 sets the buy button's state; other types leave it as it was.
                    if (isEnabled)
                    {
                        m_btn_buy.GetComponent<UIImageButton>().isEnabled = true;
                    }
                    else
                    {
                        m_btn_buy.GetComponent<UIImageButton>().isEnabled = false;
                    }

                    m_s_icon.gameObject.SetActive(true);

                    break;
                case 3:
                    m_smallheadbase.gameObject.SetActive(true);
                    // For type 3, icon holds the card id to show in the head.
                    CardVO cardvo = mStaticDataModel.InitCardVoById(vo.icon);
                    m_smallheadbase.vo = cardvo;
                    m_smallheadbase.IsGray = false;
                    break;
            }
        }
    }
}

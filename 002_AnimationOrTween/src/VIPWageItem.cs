/*
 * A single wage row. Assigning vo fills the title, the icon and the status, and enables the claim
 * button only when status is 1. For other statuses it checks the player's card flags against the
 * row's itemId. That check decides between two status texts, and the button is disabled in both
 * cases.
 */
using UnityEngine;

public class VIPWageItem : MonoBehaviour
{
    public UISprite m_s_icon;
    public UIImageButton m_btn_get;
    public UILabel m_txt_title;
    public UILabel m_txt_status;

    /// <summary>
    /// Fetched in Awake, so vo must be assigned only after Awake has run.
    /// </summary>
    private PlayerModel mPlayerModel;

    private bool ishasvip = false;

    void Awake()
    {
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
    }

    private VIPWageVO mvo;

    public VIPWageVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            m_txt_title.text = mvo.des;
            // The icon name comes from itemId, e.g. itemId 3 gives "vip_3_1".
            m_s_icon.spriteName = "vip_" + mvo.itemId + "_1";
            if(mvo.status == 1)
            {
                m_txt_status.text = "可领取";
                m_btn_get.isEnabled = true;
            }
            else
            {
                // Reset on every assignment, so a reused row does not keep an earlier result.
                ishasvip = false;
                // ItemIds 1 to 5 each map to a card condition. Any other id leaves ishasvip false
                // and shows the second message.
                if (mvo.itemId == 1 && mPlayerModel.playerVO.vipExperienceCard == 1)
                {
                    ishasvip = true;
                }
                else if (mvo.itemId == 2 && mPlayerModel.playerVO.vipWeekCard == 1)
                {
                    ishasvip = true;
                }
                else if (mvo.itemId == 3 && mPlayerModel.playerVO.vipMonthCard == 1)
                {
                    ishasvip = true;
                }
                else if (mvo.itemId == 4 && mPlayerModel.playerVO.vipExperienceCard == 1 && mPlayerModel.playerVO.vipWeekCard == 1 && mPlayerModel.playerVO.vipMonthCard == 1)
                {
                    ishasvip = true;
                }
                else if (mvo.itemId == 5 && mPlayerModel.playerVO.vipNoviceCard == 1)
                {
                    ishasvip = true;
                }
                
                if (ishasvip)
                {
                    m_txt_status.text = "明天再来哦";
                }
                else
                {
                    m_txt_status.text = "未达到条件";
                }
                m_btn_get.isEnabled = false;
            }
            
        }
    }
}

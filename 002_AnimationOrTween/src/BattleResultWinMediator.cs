/*
 * Result popup for a finished battle, filled from BattleModel.btlResultVO when it opens. It shows
 * coin and exp with any VIP card bonus, the stage tip, honor for result type 6, and a win or lose
 * sprite. The result object is consumed by setting it to null, and a popup opened with no result
 * closes itself. A click anywhere on the window closes it and sends a notification.
 */
using UnityEngine;


public class BattleResultWinMediator : GWindow {

	public UILabel m_txt_coin;
	public UILabel m_txt_exp;
	public UILabel m_txt_zj;
	public UILabel m_txt_tips;
	public BattleModel mBattleModel;
	public HegemonyModel mHegemonyModel;
	public UISprite m_s_winOrLose;
    PlayerModel mPlayerModel;
	public GameObject m_honor;

	void Awake()
	{
		UIEventListener.Get(gameObject).onClick += onBack;

		mBattleModel = Common.facade.RetrieveModel("BattleModel") as BattleModel;
		mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
	}

	void onBack(GameObject go)
	{
		Common.ui.ClosePopUpWin(winName);
		Common.facade.SendNotification("battle_result_win_close");
	}

	public override void OnShow(object showData)
	{
		if (mBattleModel.btlResultVO != null)
		{
			m_txt_tips.text = mBattleModel.btlResultVO.passContent;
            // Bonus percentages are added up for each active card, and holding all three cards
            // adds lvvip on top. For example, a week card alone with lvaddb 10 gives "+10%".
            int lvfactor = 0;
            if (mPlayerModel.playerVO.vipExperienceCard == 1)
            {
                lvfactor += mPlayerModel.commonProps.lvaddq;
            }
            if (mPlayerModel.playerVO.vipWeekCard == 1)
            {
                lvfactor += mPlayerModel.commonProps.lvaddb;
            }
            if (mPlayerModel.playerVO.vipMonthCard == 1)
            {
                lvfactor += mPlayerModel.commonProps.lvaddh;
            }
            if (mPlayerModel.playerVO.vipMonthCard == 1
                && mPlayerModel.playerVO.vipExperienceCard == 1
                && mPlayerModel.playerVO.vipWeekCard == 1)
            {
                lvfactor += mPlayerModel.commonProps.lvvip;
            }
            if (lvfactor == 0)
            {
                m_txt_coin.text = mBattleModel.btlResultVO.coin.ToString();
                m_txt_exp.text = mBattleModel.btlResultVO.exp.ToString();
            }
            else
            {
                // The [05b569]...[-] pair is NGUI color markup around the bonus text.
                m_txt_coin.text = mBattleModel.btlResultVO.coin + "  [05b569]+" + lvfactor + "%[-]";
                m_txt_exp.text = mBattleModel.btlResultVO.exp + "  [05b569]+" + lvfactor + "%[-]";
            }
			if (mBattleModel.btlResultVO.type == 6)
			{
				m_honor.SetActive(true);
				m_txt_zj.text = mHegemonyModel.addHonor.ToString();
			}
			// Result 3 uses the second sprite and plays no effect, and every other result uses the
			// first sprite with the win effect.
			if (mBattleModel.btlResultVO.result != 3)
			{
				m_s_winOrLose.spriteName = "shenglishibai_1";
				SkillEffect.Create("Effect/other/battleWinEffect", m_s_winOrLose.gameObject);
			}
			else
			{
				m_s_winOrLose.spriteName = "shenglishibai_2";
			}
            // With a passId of -1 no suffix is added. Results 2 and 1 each append their own note,
            // and other results add nothing.
            if (mBattleModel.btlResultVO.passId != -1)
            {
                switch (mBattleModel.btlResultVO.result)
                {
                    case 2:
                        m_txt_tips.text += "（过关达成）";
                        break;
                    case 1:
                        m_txt_tips.text += "（过关未达成）";
                        break;
                    default:
                        break;
                }
            }
			// The result is cleared, so reopening the window without a new result closes it at
			// once through the else branch.
			mBattleModel.btlResultVO = null;
		}
		else
		{
			onBack(null);
		}
	}
}

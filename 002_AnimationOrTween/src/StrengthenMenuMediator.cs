/*
 * A menu window that sends the player to the strengthening, evolution and replace windows. Each
 * feature button and its icon share one handler. The strengthen and evolution handlers first read
 * an unlock level from StaticDataModel.lvfunctionDic; if that level is above the player's, they
 * show a tip with it instead of switching. Card and rune strengthening both open CardStrenthWin,
 * passing the StrengthenType that its OnShow casts back.
 */
using LitJson;
using PureMVC.Core;
using PureMVC.Interfaces;
using UnityEngine;

public class StrengthenMenuMediator : GWindow
{

    public GameObject m_btn_cardClick;
    public GameObject m_btn_card_icon_Click;

    public GameObject m_btn_runeClick;
    public GameObject m_btn_rune_icon_Click;

    public GameObject m_btn_cardEvo;
    public GameObject m_btn_cardEvo_icon_Click;
    public GameObject m_btn_skillEvo;
    public GameObject m_btn_skillEvo_icon_Click;

    public GameObject m_btn_replace;

    public GameObject m_btn_back;

    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;


    /// <summary>
    /// Handlers are added with +=, and the two models are fetched once for the level checks.
    /// </summary>
    void Awake()
    {
        UIEventListener.Get(m_btn_cardClick).onClick += onCardStrengthClick;
        UIEventListener.Get(m_btn_runeClick).onClick += onRuneStrengthClick;
        UIEventListener.Get(m_btn_card_icon_Click).onClick += onCardStrengthClick;
        UIEventListener.Get(m_btn_rune_icon_Click).onClick += onRuneStrengthClick;

        UIEventListener.Get(m_btn_replace).onClick += onReplaceClick;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;


        UIEventListener.Get(m_btn_cardEvo).onClick += onCardEvoClick;
        UIEventListener.Get(m_btn_cardEvo_icon_Click).onClick += onCardEvoClick;
        UIEventListener.Get(m_btn_skillEvo).onClick += onSkillEvoClick;
        UIEventListener.Get(m_btn_skillEvo_icon_Click).onClick += onSkillEvoClick;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

    }

    /// <summary>
    /// A missing key means no gate, so the window opens. The check is strictly greater: with an
    /// entry of 20, a player at level 15 gets the tip and one at level 20 gets in. Both evolution
    /// handlers use key 38.
    /// </summary>
    private void onSkillEvoClick(GameObject go)
    {
        if (mStaticDataModel.lvfunctionDic.ContainsKey(38) && mStaticDataModel.lvfunctionDic[38] > mPlayerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[38] + "级开放", false);
        }
        else
        {
            Common.ui.SwitchWin("UI/Evolution/EvoSkillsWin");
        }

    }

    private void onCardEvoClick(GameObject go)
    {
        if (mStaticDataModel.lvfunctionDic.ContainsKey(38) && mStaticDataModel.lvfunctionDic[38] > mPlayerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[38] + "级开放", false);
        }
        else
        {
            Common.ui.SwitchWin("UI/Evolution/EvoListWin");
        }
    }

    private void onReplaceClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Replace/ReplaceWin");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/MainUI/MainUI");
    }

    public void onCardStrengthClick(GameObject go)
    {
        // Card strengthening is gated by key 23, with the same strictly-greater rule.
        if(mStaticDataModel.lvfunctionDic.ContainsKey(23)&&mStaticDataModel.lvfunctionDic[23]>mPlayerModel.playerVO.level)
        {
        ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[23] + "级开放", false);
            }
        else
        {
         Common.ui.SwitchWin("UI/Strengthen/CardStrenthWin", CardStrenthWinMediator.StrengthenType.card);
             }
    }

    public void onRuneStrengthClick(GameObject go)
    {
        // Rune strengthening is gated by key 24, and it opens the same window in rune mode.
        if (mStaticDataModel.lvfunctionDic.ContainsKey(24) && mStaticDataModel.lvfunctionDic[24] > mPlayerModel.playerVO.level)
        {
        ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[24] + "级开放", false);
            } else
        {
        Common.ui.SwitchWin("UI/Strengthen/CardStrenthWin",CardStrenthWinMediator.StrengthenType.rune);
            }
    }

    public override void OnShow(object showData)
    {
        // A guide event is sent each time the menu is shown.
        Common.facade.SendNotification("gevent", EGuideEvent.StrengthenEnter);
     }

}

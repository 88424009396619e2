/*
 * Entry menu for evolution. The white, purple and gold buttons store evolution type 1, 2 or 3 in
 * the shared evo model and then switch to the evolution card window, which uses that value to
 * filter cards and pick previews. The rule button opens the help window with a page name, and back
 * returns to the strengthen menu.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;

public class EvoListWinMediator : GWindow
{
    private EvoModel mEvoModel;

    public GameObject m_btn_back;
    public GameObject m_btn_rule;
    public GameObject m_pan_white;
    public GameObject m_btn_purple;
    public GameObject m_btn_gold;

    void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_rule).onClick += this.onRuleClick;
        UIEventListener.Get(this.m_pan_white).onClick += this.onEvoWhiteClick;
        UIEventListener.Get(this.m_btn_purple).onClick += this.onEvoPuipleClick;
        UIEventListener.Get(this.m_btn_gold).onClick += this.onEvoGlodClick;
    }

    /// <summary>
    /// evoType must be set before the switch, because the card window reads it when the card list
    /// comes back.
    /// </summary>
    private void onEvoGlodClick(GameObject go)
    {
        mEvoModel.evoType = 3;
        Common.ui.SwitchWin("UI/Evolution/EvoCardWin");
    }

    private void onEvoPuipleClick(GameObject go)
    {
        mEvoModel.evoType = 2;
        Common.ui.SwitchWin("UI/Evolution/EvoCardWin");
    }

    private void onEvoWhiteClick(GameObject go)
    {
        mEvoModel.evoType = 1;
        Common.ui.SwitchWin("UI/Evolution/EvoCardWin");
    }

    private void onRuleClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Help/HelpWin", "help23.html");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Strengthen/StrengthenMenuWin");
    }

    public override void OnShow(object data)
    {

    }

    public override void OnHide()
    {

    }
}

/*
 * A menu whose three buttons switch windows: back goes to MenusWin, and the other two open
 * GayIllustrationsWin and SoulIllustrationsWin, whose mediators show the card and rune
 * collections.
 */
using PureMVC;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class IllustrationMediator : GWindow
{
	public GameObject m_btn_back;
	public GameObject m_btn_gayill;
	public GameObject m_btn_souill;

	void Awake ()
	{
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_gayill).onClick += onGayIllWinClick;
		UIEventListener.Get (m_btn_souill).onClick += onSoulIllWinClick;
	}

	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Menu/MenusWin");
	}

	void onGayIllWinClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Illustration/GayIllustrationsWin");
	}
	
	void onSoulIllWinClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Illustration/SoulIllustrationsWin");
	}
}

/*
 * Window with only a back button, which switches to the friend menu window.
 */
using Game.FrameWork.Interfaces.Impl;
using UnityEngine;

public class GayGoldWinMediator : GWindow
{
    public GameObject m_btn_back;

    void Awake()
    {
        UIEventListener.Get(m_btn_back).onClick+=onBack;
        Debug.Log("SDFSDF",this);
    }

    void onBack(GameObject go)
    {
        Common.ui.SwitchWin(EWindow.GayMenuWin);
    }
}

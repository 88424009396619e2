/*
 * Menu window with two buttons, each of which switches the whole UI to another window: the casino
 * or the mall.
 */
using UnityEngine;
using Game.FrameWork;
using Game.FrameWork.Interfaces;

public class CasinoMenuMediator : GWindow {
    public GameObject m_btn_casino;
    public GameObject m_btn_mall;

    private void Awake() {
        UIEventListener.Get(m_btn_casino).onClick += new UIEventListener.VoidDelegate(onCasinoClick);
        UIEventListener.Get(m_btn_mall).onClick += new UIEventListener.VoidDelegate(onMallClick);
    }

    private void onCasinoClick(GameObject go) {
        Common.ui.SwitchWin("UI/Casino/CasinoWin");
    }

    private void onMallClick(GameObject go) {
        Common.ui.SwitchWin("UI/Store/MallWin");
    }
}

/*
 * Window that hooks up the back, sort and force buttons on wake; back returns to the previous
 * window through WinBackToPre, passing this window's game object.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;

public class EvoSelectCardWinMediator : GWindow
{
    public GameObject m_btn_back;
    public GameObject m_btn_sort;
    public GameObject m_btn_force;
    public UILabel m_txt_tip;
    public UIGrid m_card_grid;
    public UIDraggableLooper m_looper;

    void Awake()
    {
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_sort).onClick += this.onSortClick;
        UIEventListener.Get(this.m_btn_force).onClick += this.onForceClick;
    }

    private void onForceClick(GameObject go)
    {

    }

    private void onSortClick(GameObject go)
    {

    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(base.gameObject);
    }
}

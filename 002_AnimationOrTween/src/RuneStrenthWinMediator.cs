/*
 * A rune strengthening window driven by notices. Choosing the main rune and choosing the materials
 * both open RuneSelectWin, with true and false as the argument, and the picks come back as the
 * mv_rune_single_select and mv_rune_multi_select notices. Materials are rebuilt as RuneSlot
 * children of grid, and their idxs are kept in mFoodIdxList, which onStrengthClick sends with the
 * main rune's idx to RuneModel. The success notice clears the materials and shows the upgraded
 * rune.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using LitJson;
using Object=System.Object;
using PureMVC.Core;
using PureMVC.Interfaces;
using UnityEngine;


public class RuneStrenthWinMediator:GWindow, INoticeResponder
{
    public  GameObject grid;
    public GameObject m_bigrune;
    public GameObject m_scrollcontent;

    public GameObject m_btn_selectdog;
    public GameObject m_btn_selectfoods;
    public GameObject m_btn_back;
    public GameObject m_btn_strength;
    /// <summary>
    /// Holds the idxs of the material slots now under grid; it is cleared and refilled together
    /// with them.
    /// </summary>
    public List<int> mFoodIdxList;
    private IList<string> _noticeList = new string[] { "mv_rune_strength_succ","mv_rune_multi_select", "mv_rune_single_select" };
    private RuneVO mDog;
    private RuneModel mRuneModel;




    void Awake()
    {
        mFoodIdxList = new List<int>();
        mRuneModel = Common.facade.RetrieveModel("RuneModel") as RuneModel;
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_selectdog).onClick += this.onSelectDogClick;
        UIEventListener.Get(this.m_btn_selectfoods).onClick += this.onSelectFoodsClick;
        UIEventListener.Get(this.m_btn_strength).onClick += onStrengthClick;

    }

    /// <summary>
    /// Both a main rune and at least one material are required; each missing part gets its own
    /// warning and stops the request.
    /// </summary>
    private void onStrengthClick(GameObject go)
    {
        if (mDog == null)
        {
            Common.ui.TxtWarning("没有狗");
            return;
        }
        if (this.mFoodIdxList.Count == 0)
        {
            Common.ui.TxtWarning("没有狗粮");
            return;
        }
        mRuneModel.DoStrengthenRuneAsk(mDog.idx, this.mFoodIdxList);
    }

    private void onSelectDogClick(GameObject go)
    {


        Common.ui.SwitchWin("UI/Rune/RuneSelectWin", true,false);
    }

    private void onSelectFoodsClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Rune/RuneSelectWin", false,false);
    }


    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Strengthen/StrengthenMenuWin");
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_rune_strength_succ":
                this.onRuneStrenthSucc(note.Body as RuneVO);
                break;
            case "mv_rune_single_select":
                dog = note.Body as RuneVO;
                break;
            case "mv_rune_multi_select":
                // The Body is expected to be a Dictionary of RuneVOs. It replaces the current
                // materials entirely.
                this.updateFoodsList(note.Body as Dictionary<int, RuneVO>);
                break;

        }
    }

    private void onRuneStrenthSucc(RuneVO targetRuneVO)
    {
        // Materials are used up by the upgrade, so their slots are removed and mFoodIdxList
        // is cleared here.
        MyTools.DestroyChildren(this.grid);
        this.mFoodIdxList.Clear();
        this.dog = targetRuneVO;
        Common.ui.TxtWarning("强化成功");
    }

    /// <summary>
    /// Old slots are destroyed and the idx list is cleared before rebuilding, so the slots and the
    /// list always match. Only the dictionary values are used. UIDragPanelContents lets a drag on a
    /// slot scroll the panel, and the grid reposition and the panel reset lay out the new slots
    /// from the start.
    /// </summary>
    private void updateFoodsList(Dictionary<int, RuneVO> list)
    {
        MyTools.DestroyChildren(this.grid);
        this.mFoodIdxList.Clear();


        foreach (RuneVO local1 in list.Values)
        {
            GameObject obj = Common.res.AddChildLocal(this.grid,"UI/Rune/RuneSlot");
            RuneSlot itemScript = obj.GetComponent<RuneSlot>();
            obj.AddComponent<UIDragPanelContents>();
            itemScript.vo= local1;
            this.mFoodIdxList.Add(local1.idx);
        }
        this.grid.GetComponent<UIGrid>().repositionNow= true;
        this.m_scrollcontent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    public override void OnShow(object data)
    {
        
    }

    /// <summary>
    /// Clears the main rune, the idx list and the slots, so the next showing starts empty.
    /// </summary>
    public override void OnHide()
    {
        this.dog = null;
        this.mFoodIdxList.Clear();
        MyTools.DestroyChildren(this.grid);
    }
    /// <summary>
    /// Write-only. It also pushes the value into the BigRune view on m_bigrune.
    /// </summary>
    public RuneVO dog
    {
        
        set
        {
            this.mDog = value;
            this.m_bigrune.GetComponent<BigRune>().vo= this.mDog;
        }
    }
}

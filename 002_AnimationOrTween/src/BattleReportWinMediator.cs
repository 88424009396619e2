/*
 * Runs the arena battle report window. OnShow requests the reports and starts a coroutine that
 * asks again every minute. Each reply notification rebuilds the BattleReportItem rows under grid,
 * and those rows are created asynchronously. Each row's open and push buttons send its record id
 * to BattleRecordModel for viewing or sharing. OnHide clears the rows and stops the coroutine, and
 * a share reply only shows a tip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class BattleReportWinMediator : GWindow, INoticeResponder
{
    ArenaModel mArenaModel;
    BattleRecordModel mBattleRecordModel;
    public GameObject m_btn_title;

    public GameObject grid;
    public GameObject m_btn_back;
    //three stuff
    public UILabel m_txt_win;
    public UILabel m_txt_lave;
    public UILabel m_txt_next;

    /// <summary>
    /// Notification types returned by NotificationList; NotifyHandler matches on these same
    /// strings.
    /// </summary>
    IList<string> _noticeList = new string[] { "mv_get_battle_reaport_succ", "mv_share_battle_record_succ" };
    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        mBattleRecordModel = Common.facade.RetrieveModel("BattleRecordModel") as BattleRecordModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;

    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_battle_reaport_succ":
                // The body is cast with `as`, so a body that is not a List<BattleReportVO> arrives
                // as null.
                onGetBattleRecordList(note.Body as List<BattleReportVO>);
                break;
            case "mv_share_battle_record_succ":
                onShareReportSucc();
                break;
            default:
                break;
        }
    }

    void onShareReportSucc()
    {
        ShowTip.CallShowTip(null, "战报分享成功！", false);
    }

    void onGetBattleRecordList(List<BattleReportVO> list)
    {
        // The three summary labels come from ArenaModel, not from the notification's list.
        m_txt_win.text = mArenaModel.winNum.ToString();
        m_txt_lave.text = mArenaModel.laveTeamNum.ToString();
        m_txt_next.text = mArenaModel.laveBattleCount.ToString();
        // Old rows are destroyed first, so each periodic refresh replaces the list instead of
        // appending to it.
        MyTools.DestroyChildren(grid.gameObject);
        for (int i = 0; i < list.Count;i++ )
        {
            // Declared inside the loop so each load callback captures its own record. Capturing
            // list[i] through i would read i's final value when the callbacks run later.
            BattleReportVO item = list[i];
            Common.res.AddChild(grid, "UI/Arena/BattleReportItem", delegate(GameObject go)
            {
                GameObject itemgo = go;
                BattleReportItem itemComponent = itemgo.GetComponent<BattleReportItem>();
                itemgo.AddComponent<UIDragPanelContents>();
                itemComponent.UpDateVO(item);
                //open

                UIEventListener.Get(itemgo.transform.Find("btn_open").gameObject).onClick += onFightClick;
                UIEventListener.Get(itemgo.transform.Find("btn_push").gameObject).onClick += onPushClick;
                // Repositioning per row is needed because rows can arrive after the reposition
                // that follows the loop.
                grid.GetComponent<UIGrid>().repositionNow = true;
            });
            
        }
        //reposition
        grid.GetComponent<UIGrid>().repositionNow = true;

    }

    void onPushClick(GameObject go)
    {
        mBattleRecordModel.DoGetShareBattleRecordAsk(go.transform.parent.GetComponent<BattleReportItem>().mvo.id);
    }

    void onFightClick(GameObject go)
    {
        mBattleRecordModel.DoGetShowBattleRecordAsk(go.transform.parent.GetComponent<BattleReportItem>().mvo.id);
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }

    public override void OnShow(object data)
    {
        mArenaModel.DoGetBattleReportAsk();
        // Started by name so that OnHide can stop it with the same string.
        StartCoroutine("RefreshCD");
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(grid.gameObject);
        StopCoroutine("RefreshCD");
    }

    IEnumerator RefreshCD()
    {
        while (true)
        {
            // Waits 60 seconds between requests, so the first automatic refresh comes one minute
            // after OnShow's own request.
            yield return new WaitForSeconds(1 * 60);
            mArenaModel.DoGetBattleReportAsk();
        }
        
    }
}

/*
 * Shows another player's ladder setup. OnShow sends a view request for the given player id, and
 * the mv_pvp_team_view_succ notification runs onPlayerConfigBack. That method fills the head, name
 * and level from ArenaModel.viewPlayerData and builds ten card slots and four rune slots from
 * viewCardList and viewRuneList. Tapping a filled card or rune opens its big view. OnHide destroys
 * the slots and clears the view data held in ArenaModel.
 */
using System.Collections.Generic;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

using Game.FrameWork.Interfaces;
using Game.FrameWork.SimpleJSON;
using Game.Proxy.Remote.Interface;

using com.pokelabs.core.network.mina;
using System.Security.Cryptography;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class ViewPlayerCardsWinMediator : GWindow, INoticeResponder
{
    List<string> viewData = new List<string>();
    public GameObject m_btn_back;
    IList<string> _noticeList =
        new string[]
            {
            "mv_pvp_team_view_succ"
            };
    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        UIEventListener.Get(m_btn_back).onClick += onBack;

        // The rune grid is found by child name under this window rather than assigned as a field.
        this.rune_grid = this.transform.Find("slot_list").gameObject; 
    }
    void onBack(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public UITexture m_t_face;
    public UILabel m_txt_lv;
    public UILabel m_txt_name;
    public GameObject grid;
    private GameObject rune_grid;
    private ArenaModel mArenaModel;

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(global::Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_pvp_team_view_succ":
                this.onPlayerConfigBack();
                break;
        }
    }

    void onCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo!=null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    void onBigRuneWin(GameObject go)
    {
        if (go.GetComponent<RuneSlot>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", go.GetComponent<RuneSlot>().vo, false);
        }

        // The guide event is sent on every rune slot tap, even when the slot is empty and no big
        // view opens.
        Common.facade.SendNotification("gevent", EGuideEvent.BigRuneView);
    }

    void onPlayerConfigBack()
    {
        Common.res.GetHead(mArenaModel.viewPlayerData.headId, (asset) =>
        {
            this.m_t_face.mainTexture = asset as Texture;
        });
        this.m_txt_name.GetComponent<UILabel>().text = mArenaModel.viewPlayerData.nick;
        this.m_txt_lv.GetComponent<UILabel>().text = mArenaModel.viewPlayerData.lv.ToString();


        //card
        MyTools.DestroyChildren(grid);
        if (mArenaModel.viewCardList != null)
        {
            // There are always ten card slots. The first viewCardList.Count slots get a card and a
            // click handler, and the rest stay empty. For example, 7 cards fill slots 0 to 6 and
            // leave 3 empty; cards past the tenth are not shown.
            for (int i = 0; i < 10; i++)
            {
                GameObject cardbaseobj = Common.res.AddChildLocal(grid, "UI/Card/SmallCardBase");
                SmallCardBase scb = cardbaseobj.GetComponent<SmallCardBase>();
                if (i < mArenaModel.viewCardList.Count)
                {
                    scb.vo = mArenaModel.viewCardList[i];
                    UIEventListener.Get(cardbaseobj).onClick = onCardClick;
                }
                else
                {
                    scb.vo = null;
                }
            }
        }
        grid.GetComponent<UIGrid>().repositionNow = true;

        //rune
        for (int i = 0; i < 4; i++)
        {
            // Four unlocked rune slots are filled in order from viewRuneList. The remaining slots
            // get a null vo and no click handler.
            GameObject rune_slot_obj = Common.res.AddChildLocal(rune_grid, "UI/Rune/RuneSlot");
            RuneSlot rs = rune_slot_obj.GetComponent<RuneSlot>();
            rs.SetLock(false);
            if (i < mArenaModel.viewRuneList.Count)
            {
                rs.vo = mArenaModel.viewRuneList[i];
                UIEventListener.Get(rune_slot_obj).onClick += this.onBigRuneWin;
            }
            else
            {
                rs.vo = null;
            }
        }
        this.rune_grid.GetComponent<UIGrid>().repositionNow = true;
    }

    public override void OnShow(object data)
    {
       // data must be a boxed int, because unboxing any other type throws InvalidCastException.
       mArenaModel.DoGetPVPTeamViewAsk((int)data);
    }

    public override void OnHide()
    {
        viewData.Clear();
        MyTools.DestroyChildren(grid);
        MyTools.DestroyChildren(rune_grid);

        // The view data lives in ArenaModel, so it is reset here; a later view then starts from a
        // null player and empty lists.
        mArenaModel.viewPlayerData = null;
        mArenaModel.viewCardList.Clear();
        mArenaModel.viewRuneList.Clear();
    }
}

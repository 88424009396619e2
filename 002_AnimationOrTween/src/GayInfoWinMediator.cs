/*
 * Shows one friend's face, name, level and card group. OnShow only sends a card-group request for
 * the friend passed as show data; the panel is filled when the card-group success notice delivers
 * a GayVO, which goes through the vo setter. The setter's non-null branch adds cells without
 * clearing the grid first, so it relies on OnHide having emptied the grid by assigning null.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Interfaces.Impl;
using UnityEngine;

public class GayInfoWinMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    public UITexture m_t_face;

    public UILabel m_txt_lv;
    public UILabel m_txt_name;

    public GameObject grid;

    private GayVO mvo;

    private GayModel mGayModel;

    /// <summary>
    /// Only the card-group success notice is handled.
    /// </summary>
    private IList<string> _noticeList = new string[]{
										EGayCmd.mv_gay_cardgroup_succ
										};
    public GameObject m_supercard;

    void Awake()
    {
        mGayModel = Common.facade.RetrieveModel(EModel.GayModel) as GayModel;
        UIEventListener.Get(m_btn_back).onClick += onBack;

    }

    void onBack(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    #region INoticeResponder
    //--------------INoticeResponder---------------
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case EGayCmd.mv_gay_cardgroup_succ:
                // The body is cast with as, so a body that is not a GayVO clears the view the same
                // way null does.
                onCardGroup(note.Body as GayVO);
                break;
        }
    }

    #endregion

    /// <summary>
    /// Write-only; null empties face, labels and card grid, while a friend redraws all of them.
    /// </summary>
    public GayVO vo
    {
        set
        {
            mvo = value;
            // Removes any earlier supercard effect before deciding whether to add a new one.
            MyTools.DestroyChildren(m_supercard);
            if (mvo == null)
            {
                m_t_face.mainTexture = null;
                m_txt_name.GetComponent<UILabel>().text = string.Empty;
                m_txt_lv.GetComponent<UILabel>().text = string.Empty;
                MyTools.DestroyChildren(grid);
            }
            else
            {
                Common.res.GetHead(mvo.headId,asset=>{
                    m_t_face.mainTexture=asset as Texture;
                });
                if (mvo.supercard == 1)
                {
                    GameObject supercard_card = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                    supercard_card.transform.localScale = ECard.fx_super_head_scale;
                }
                else if (mvo.supercard == 2)
                {
                    GameObject supercard_card = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                    supercard_card.transform.localScale = ECard.fx_super_head_scale;
                }
                m_txt_name.GetComponent<UILabel>().text = mvo.name;
                m_txt_lv.GetComponent<UILabel>().text = mvo.lvl.ToString();

                if (mvo.cards != null)
                {
                    // Always builds ten cells when the friend has a card list, and cells past the
                    // list's length stay empty. Cells whose index is below mGayModel.slotNum get
                    // IsShow false and the rest true; with slotNum 6 and 4 cards, cells 0 to 3
                    // hold cards, 4 and 5 are empty with IsShow false, and 6 to 9 are empty with
                    // IsShow true.
                    for (int i = 0; i < 10; i++)
                    {
                        GameObject go = Common.res.AddChildLocal(grid, EPrefab.SmallCardBase);
                        SmallCardBase cardbase = go.GetComponent<SmallCardBase>();
                        if (i < mvo.cards.Count)
                        {
                            cardbase.vo = mvo.cards[i];
                        }
                        else
                        {
                            cardbase.vo = null;
                        }
                        if (i < mGayModel.slotNum)
                        {
                            cardbase.IsShow = false;
                        }
                        else
                        {
                            cardbase.IsShow = true;
                        }
                        // Assigned with = so each cell keeps exactly one click handler.
                        UIEventListener.Get(go).onClick = onCardClick;
                    }

                }
                grid.GetComponent<UIGrid>().repositionNow = true;
            }
        }
    }

    void onCardClick(GameObject go)
    {
        // Empty cells ignore clicks; filled ones open the big card popup for that card.
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin(EWindow.BigCardWin, go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    void onCardGroup(GayVO gayvo)
    {
        vo = gayvo;
    }

    #region GWindow
    //-----------GWindow------------
    public override void OnShow(object showData)
    {
        GayVO vo = showData as GayVO;
        // Only the id is used here; the friend actually displayed is the one returned with the
        // notice.
        mGayModel.DoGetGayCardGroupAsk(1, vo.id.ToString());
    }

    public override void OnHide()
    {
        // Going through the setter clears face, labels, effects and cards.
        vo = null;
        MyTools.DestroyChildren(grid);
    }

    #endregion
}

/*
 * Shows the rewards of a hegemony ranking: the player's rank, the first-place card with its coin
 * and beili, rows for ranks 2 and 3, and merit range rows. OnShow parses its data into Id and
 * requests the rewards for it. The reply notice carries only the rank; the reward lists are read
 * from HegemonyModel.ListVO and RangeList. Back passes Id to the previous window, and hiding
 * clears the card and the grid.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;


/// <summary>
/// 排行奖励
/// </summary>
public class RankAwardsWin : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    public UILabel m_txt_rank;
    public UILabel m_txt_infocard;
    public GameObject grid;
    public GameObject m_smallCard_base;
    public UILabel m_txt_fcoin;
    public UILabel m_txt_fbeili;

    public HegemonyModel mHegemonyModel;
    private StaticDataModel mStaticDataModel;
    /// <summary>
    /// Parsed from the OnShow data, and used both for the request and when going back.
    /// </summary>
    private int Id;

    private IList<string> _noticeList = new string[] 
        {
        "mv_get_hegemony_rewards_succ"
        };



    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_smallCard_base).onClick += onBigCardClick;
    }

    void onBigCardClick(GameObject go)
    {
        // A card without a vo ignores the click.
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo, false);
        }
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject, Id);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }



    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_hegemony_rewards_succ":
                // The body must be a boxed int, because the unboxing cast throws otherwise.
                onHegemonyRewards((int)note.Body);
                break;
        }
    }

    void onHegemonyRewards(int rank)
    {
        m_txt_rank.text = rank.ToString();

        // Rank 1 fills the fixed widgets at the top. Any other rank up to 3 adds a RankAwardsItem
        // row, and higher ranks are skipped here.
        foreach (HegemonyRewarsVO vo in mHegemonyModel.ListVO)
        {
            if (vo.rank == 1)
            {
                SmallCardBase base1 = m_smallCard_base.GetComponent<SmallCardBase>();
                CardVO cvo = mStaticDataModel.InitCardVoById(vo.cardId);
                base1.vo = cvo;
                m_txt_infocard.text = "获得【" +cvo.localVO.name +"】角色";
                m_txt_fcoin.text = "×"+vo.coin;
                m_txt_fbeili.text = "×"+vo.beili;
            }
            else if (vo.rank <= 3)
            {
                GameObject RewardItem = Common.res.AddChildLocal(grid, "UI/Hegemony/RankAwardsItem");
                RankAwardsItem it = RewardItem.GetComponent<RankAwardsItem>();
                RewardItem.AddComponent<UIDragPanelContents>();
                it.UpdateVO(vo);
            }
        }
        // Range rows are added after the rank rows, so they appear below them once the grid is
        // laid out.
        foreach (HegemonyRangeVO vo in mHegemonyModel.RangeList)
        {
            GameObject Item = Common.res.AddChildLocal(grid, "UI/Hegemony/RankRangeItem");
            RankRangeItem it = Item.GetComponent<RankRangeItem>();
            Item.AddComponent<UIDragPanelContents>();
            it.UpdateVO(vo);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;

    }

    public override void OnShow(object data)
    {
        // data.ToString() must parse as an int, or int.Parse throws before any request is sent.
        Id = int.Parse(data.ToString());
        mHegemonyModel.DoGetHegemonyRewardsAsk(Id);
    }

    public override void OnHide()
    {
        Common.res.UnloadUnusedAssets();
        m_smallCard_base.GetComponent<SmallCardBase>().vo = null;
        // Destroying the rows keeps the next reply from appending to old ones.
        MyTools.DestroyChildren(grid);
    }
}

/*
 * Caches the player's runes and passes rune replies on to listeners. DoGetAllRuneAsk requests the
 * list, and a successful reply rebuilds runeList by turning each StRune into a RuneVO through
 * StaticDataModel and announces it. Strengthening sends a target index and the indexes consumed,
 * and its reply is announced with the new rune and total experience but is not merged into
 * runeList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;

public class RuneModel : Model , INoticeResponder 
{
    public const string NAME = "RuneModel";

    private IList<string> _noticeList = new string[] {
            "remote_notice_GetAllRuneBack",
            "remote_notice_StrengthenRuneBack"
    };

    private List<RuneVO> mRuneList;

    private StaticDataModel mStaticModel;

    public RuneModel()
    {
        facade.RegisterResponder(this);
        // Must already be registered, since both handlers build RuneVOs through this stored
        // reference.
        mStaticModel = facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mRuneList = new List<RuneVO>();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetAllRuneBack":
                onGetAllRuneBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_StrengthenRuneBack":
                onStrengthenRuneBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    /// <summary>
    /// 强化符石（一个符石强化后的效果）
    /// </summary>
    /// <param name="data"></param>
    private  void onStrengthenRuneBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            GS2CStrengthenRuneBack reply = data.MsgData as GS2CStrengthenRuneBack;
            RuneVO rune = mStaticModel.InitRuneVO(reply.target);
            // Listeners read the result by key: "new" holds the RuneVO and "exp" the total
            // experience.
            Hashtable ht = new Hashtable();
            ht.Add("new",rune);
            ht.Add("exp",reply.totalExp);
            facade.SendNotification("mv_rune_strength_succ", ht);

        }
    }

    /// <summary>
    /// 增幅符石
    /// </summary>
    /// <param name="targetIdx">被增幅的符石id</param>
    /// <param name="dogidxs">增幅他自己的符石id</param>
    public void DoStrengthenRuneAsk(int targetIdx, List<int> dogidxs)
    {
        gserver.Send(new C2GSStrengthenRuneAsk(   targetIdx,    dogidxs));
    }

    /// <summary>
    /// 符石更新(已装备桨和激活桨)
    /// </summary>
    /// <param name="data"></param>
    private void onGetAllRuneBack(RemoteMessageVO data)
    {
        // Only a successful reply (ErrorCode 1) clears and refills the list.
        if (data.ErrorCode != 1)
        {
            return;
        }
        // Cleared only after a success, so a failed reply leaves the previous list intact.
        mRuneList.Clear();

        GS2CGetAllRuneBack msgData = data.MsgData as GS2CGetAllRuneBack;
        
        for (int i = 0; i < msgData.runes.Count; i++)
        {
            RuneVO rune = mStaticModel.InitRuneVO(msgData.runes[i]);
            mRuneList.Add(rune);
        }

        // Sends the cached list instance itself, so a listener that keeps it sees the next refill.
        facade.SendNotification("mv_rune_list_update", mRuneList);
    }

 
    /// <summary>
    /// 获取符石列表
    /// </summary>
    public void DoGetAllRuneAsk()
    {
        gserver.Send(new C2GSGetAllRuneAsk( (int)TypeItemTableID.HeroRuneType, 0, 0, 0, 1, -1) );
    }

    public void DoUpDateRuneConfigAsk(int groupId, List<int>  runeidxs)
    {
        // No reply type for this request is in _noticeList, so this model receives no answer to
        // it.
        gserver.Send(new C2GSUpDateRuneConfigAsk(groupId, runeidxs));
    }

    public List<RuneVO>  runeList
    {
        get { return mRuneList; }
    }
}

public class RuneVO
{
    public int id;
    public int idx;
    public int lvl;
    public int exp;
    public bool isSelected;
    public bool isDisable;

    public RuneStaticVO localVO;

    /// <summary>
    /// Parse leaves localVO null and isSelected and isDisable false; this model builds its runes
    /// through StaticDataModel.InitRuneVO, not Parse.
    /// </summary>
    public static RuneVO Parse(StRune st)
    {
        return new RuneVO() { id = st.id, idx = st.idx, lvl = st.lvl, exp = st.exp };
    }
}

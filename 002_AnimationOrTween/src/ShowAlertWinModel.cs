/*
 * Queues popup alerts built from server notices and opens the shared alert window to show them.
 * NotifyHandler sends each of five notice names to its own handler. Each handler turns the message
 * body into ShowAlertVO entries and appends them to mListAlert. Outside battle, a handler opens
 * the popup right after queuing. While Common.isInBattle is set, alerts only pile up, and the
 * battle-over notice opens the window once if anything is waiting. Card, rune and map details come
 * from StaticDataModel's tables, so those lookups rely on the tables being loaded.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

/// <summary>
/// 通用弹出窗口
/// </summary>
public class ShowAlertWinModel : Model, INoticeResponder
{
	public const string NAME = "ShowAlertWinModel";

	private StaticDataModel mStaticModel;

	private PlayerModel mPlayerModel;

	private MapModel mMapModel;

	private List<ShowAlertVO> mListAlert;

	/// <summary>
	/// The three models are fetched once here and reused by every handler. The as casts leave a
	/// field null, instead of throwing, if the facade returns an object of another type.
	/// </summary>
	public ShowAlertWinModel()
	{
		this.mStaticModel = Common.facade.RetrieveModel(StaticDataModel.NAME) as StaticDataModel;
		this.mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		this.mMapModel = Common.facade.RetrieveModel("MapModel") as MapModel;
		this.mListAlert = new List<ShowAlertVO>();

		Common.facade.RegisterResponder(this);
	}

	/// <summary>
	/// Returns the queue itself, not a copy. This class only appends to it, so removing shown
	/// alerts has to go through this reference.
	/// </summary>
	public List<ShowAlertVO> ListAlert
	{
		get { return mListAlert; }
	}

	/// <summary>
	/// These are the names this responder subscribes to. NotifyHandler's switch must list the same
	/// strings, or a subscribed notice arrives and is ignored.
	/// </summary>
	private IList<string> _noticeList = new[]{
		"remote_notice_GetCardOrRuneBack",
        "remote_notice_PlayerPropsUpBack",
        "remote_notice_GetFightMazeResultBack",
        "remote_notice_GetMapPushBack",
        "vm_battle_play_over"};
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	/// <summary>
	/// Bodies are cast with as, so a body of another type reaches its handler as null.
	/// </summary>
	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
			case "remote_notice_GetCardOrRuneBack":
				onGetCardOrRuneBack(note.Body as RemoteMessageVO);
				break;
            case "remote_notice_PlayerPropsUpBack":
                onUpdatePlayerProps(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetFightMazeResultBack":
                onGetFightMazeResultBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMapPushBack":
                onGetMapPushBack(note.Body as RemoteMessageVO);
                break;
            case "vm_battle_play_over":
                onBattleplayover();
                break;
		}
	}

    /// <summary>
    /// 地图开启推送
    /// </summary>
    /// <param name="data"></param>
    private void onGetMapPushBack(RemoteMessageVO data)
    {
        var body = data.MsgData as GS2CGetMapPushBack;
        if (data.ErrorCode == 1)
        {
            // Queues one type-6 alert per opened map id. Each id must be a key of mapStaticDic, or
            // the indexer throws.
            for (int i = 0; i < body.mapList.Count; i++)
            {
                var vo = new ShowAlertVO();
                vo.type = 6;
                vo.mapname = mStaticModel.mapStaticDic[body.mapList[i]].name;
                mListAlert.Add(vo);
            }
            // During battle the alerts stay queued until onBattleplayover opens the window.
            if (!Common.isInBattle)
            {
                Common.ui.OpenPopUpWin("UI/ShowAlertWin/ShowAlertWin",null,true);
            }
        }

    }

	/*
     * 副本结算
     */
	private void onGetFightMazeResultBack(RemoteMessageVO data)
	{
        var body = data.MsgData as GS2CGetFightMazeResultBack;
		// A result is shown only when ErrorCode is 1 and passcoin is nonzero; a zero-coin result
		// queues nothing.
		if (data.ErrorCode == 1 && body.passcoin != 0)
		{
            var vo = new ShowAlertVO();
			vo.type = 4;
            vo.coin = body.passcoin;
            vo.exp = body.exp;
            vo.lifecard = body.passlifeCard;
			mListAlert.Add(vo);
            if (!Common.isInBattle)
            {
                Common.ui.OpenPopUpWin("UI/ShowAlertWin/ShowAlertWin",null,true);
            }
        }
	}

    private void onBattleplayover()
    {
        // Shows whatever accumulated during battle; with an empty queue no window opens.
        if (mListAlert.Count > 0)
		{
		    Common.ui.OpenPopUpWin("UI/ShowAlertWin/ShowAlertWin",null,true);
		}
    }


    /// <summary>
    /// 玩家属性改变
    /// </summary>
    /// <param name="data"></param>
    private void onUpdatePlayerProps(RemoteMessageVO data)
    {
        // This handler does not look at ErrorCode, and the direct cast throws if MsgData is
        // another type.
        var body = (GS2CPlayerPropsUpBack)data.MsgData;
        for (int i = 0; i < body.props.Count; i++)
        {
            var stp = body.props[i];
            if (stp.key == (int)PropBaseName.lv)
            {
                var vo = new ShowAlertVO();
                // Compares against the level PlayerModel holds right now. If playerProps.lv
                // already equals the pushed value, no alert is queued; a stored 4 with a pushed 5
                // queues a type-5 alert with curLv 5.
                if (stp.value != mPlayerModel.playerProps.lv)
                {
                    vo.type = 5;
                    vo.curLv = stp.value;
                    mListAlert.Add(vo);
                    if (!Common.isInBattle)
                    {
                        Common.ui.OpenPopUpWin("UI/ShowAlertWin/ShowAlertWin",null,true);
                    }
                }
            }
        }
    }

    private void onGetCardOrRuneBack(RemoteMessageVO data)
    {
        var body = data.MsgData as GS2CGetCardOrRuneBack;
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < body.info.Count; i++)
            {
                ShowAlertVO vo = new ShowAlertVO();
                // Only types 1, 2, 7, 8, 9, 10 and 11 set vo.type. Any other type leaves it at 0,
                // but the entry is still queued with its num.
                if (body.info[i].type == 1)
                {
                    vo.type = body.info[i].type;
                    // InitCardVoById builds a level-0, superLv-0 card and returns null for an
                    // unknown id, so cardVo can be null here.
                    var cardVo = mStaticModel.InitCardVoById(body.info[i].id);
                    vo.cardVo = cardVo;
                }
                else if (body.info[i].type == 2)
                {
                    vo.type = body.info[i].type;
                    var runeVo = mStaticModel.InitRuneVoById(body.info[i].id);
                    vo.runeVo = runeVo;
                }
                else if (body.info[i].type == 7 && body.info[i].id != 0)
                {
                    vo.type = body.info[i].type;
                    var cardVo = mStaticModel.InitCardVoById(body.info[i].id);
                    vo.cardVo = cardVo;
                }
                else if (body.info[i].type == 7 && body.info[i].id == 0)
                {
                    vo.type = body.info[i].type;
                    vo.cardVo = null;
                }
                else if (body.info[i].type == 8)
                {
                    vo.type = body.info[i].type;
                }
                else if (body.info[i].type == 9)
                {
                    vo.type = body.info[i].type;
                    // For type 9 the raw id is kept as keyId and is not resolved against any
                    // table.
                    vo.keyId = body.info[i].id;
                }
                else if (body.info[i].type == 10)
                {
                    vo.type = body.info[i].type;
                }
                else if (body.info[i].type == 11)
                {
                    vo.type = body.info[i].type;
                }
                vo.num = body.info[i].num;
                mListAlert.Add(vo);
            }
            // One open call covers the whole batch of entries added above.
            if (!Common.isInBattle)
            {
                Common.ui.OpenPopUpWin("UI/ShowAlertWin/ShowAlertWin",null,true);
            }
        }
    }
}

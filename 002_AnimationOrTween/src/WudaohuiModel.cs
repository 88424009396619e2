/*
 * Keeps client state and message flow for the Wudaohui arena mode. The constructor creates lzlist,
 * resolves StaticDataModel and registers with Common.facade, which then delivers the notices in
 * _noticeList to NotifyHandler. Most handlers act only when ErrorCode is 1: they copy reply values
 * into the public fields or turn card and rune entries into VOs through StaticDataModel, then send
 * an mv_ notification. The leizhu push is the exception and always rebuilds lzlist. The Do…Ask
 * methods only send requests, and curtimecd records when the window data was received.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class WudaohuiModel : Model, INoticeResponder
{
    public const string NAME = "WudaohuiModel";

    /// <summary>
    /// Turns card and rune entries into CardVO and RuneVO; resolved once in the constructor, and
    /// null if the registered object is not a StaticDataModel.
    /// </summary>
    StaticDataModel mStaticDataModel;
    /// <summary>
    /// Eleven notice names, each matched by a case in NotifyHandler.
    /// </summary>
    private IList<string> _noticeList = new string[]{"remote_notice_GetWudaohuiWinBack",
         "remote_notice_WdhFightBack",
         "remote_notice_WdhTimresetBack",
         "remote_notice_WdhRewardBack",
         "remote_notice_WdhFightCDBack",
        "remote_notice_GetWdhCardGroupBack",
        "remote_notice_GetWdhRuneGroupBack",
        "remote_notice_SaveWdhCardGroupBack",
        "remote_notice_SaveWdhRuneGroupBack",
        "remote_notice_GetAllCardsBack",
        "remote_notice_PushLeizhuInfoBack"};

    //数据
    /// <summary>
    /// 雷霆台资格
    /// </summary>
    public int islz = 0;
    /// <summary>
    /// cd时长
    /// </summary>
    public int cd = 0;
    /// <summary>
    /// 防守时段cd
    /// </summary>
    public int deftime = 0;
    /// <summary>
    /// 占领时段cd
    /// </summary>
    public int occtime = 0;
    /// <summary>
    /// 成功占领类型
    /// </summary>
    public int occtype = 0;
    /// <summary>
    /// Created once in the constructor and afterwards only cleared and refilled, so the same List
    /// object is kept for the model's lifetime and anyone holding it sees each rebuild.
    /// </summary>
    public List<LtVO> lzlist = null;
    /// <summary>
    /// 战斗倒计时
    /// </summary>
    public float curtimecd = 0;
    /// <summary>
    /// 战斗消耗
    /// </summary>
    public int cost = 0;
    /// <summary>
    /// Set only by the window reply.
    /// </summary>
    public int rewards = 0;

    /// <summary>
    /// lzlist is created before registration, so any notice delivered afterwards finds a list to
    /// clear.
    /// </summary>
    public WudaohuiModel() : base()
    {
        lzlist = new List<LtVO>();
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        // Cases match _noticeList; any other name falls through to default and is ignored.
        switch (note.Type)
        {
            case "remote_notice_GetWudaohuiWinBack":
                onGetWudaohuiWinBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_WdhFightBack":
                onWdhFightBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_WdhTimresetBack":
                onWdhTimresetBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_WdhRewardBack":
                onWdhRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_WdhFightCDBack":
                onWdhFightCDBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetWdhCardGroupBack":
                onGetWdhCardGroupBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetWdhRuneGroupBack":
                onGetWdhRuneGroupBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_SaveWdhCardGroupBack":
                onSaveWdhCardGroupBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_SaveWdhRuneGroupBack":
                onSaveWdhRuneGroupBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAllCardsBack":
                onGetAllCardBack(note.Body as RemoteMessageVO);
                break;
			case "remote_notice_PushLeizhuInfoBack":
				onPushLeizhuInfoBack(note.Body as RemoteMessageVO);
				break;
            default:
                break;
        }
    }
	/// <summary>
	/// Server push that, unlike the other handlers, does not check ErrorCode. It replaces lzlist's
	/// contents in place and sends a separate update notification. It leaves cd, deftime, occtime,
	/// occtype, rewards and curtimecd unchanged.
	/// </summary>
	public void onPushLeizhuInfoBack(RemoteMessageVO data)
	{
		GS2CPushLeizhuInfoBack _msg = data.MsgData as GS2CPushLeizhuInfoBack;

		lzlist.Clear();
		for (int i = 0; i < _msg.ltlist.Count; i++)
		{
			lzlist.Add(LtVO.Parse(_msg.ltlist[i]));
		}
		Common.facade.SendNotification("mv_get_wudaohui_win_update_succ");

	}
    /// <summary>
    /// Converts each entry through StaticDataModel.InitCardVO and skips entries it returns null
    /// for, keeping the order of the rest. Five entries with one null result give a list of four.
    /// </summary>
    public void onGetAllCardBack(RemoteMessageVO data)
    {
        GS2CGetAllCardsBack _msg = data.MsgData as GS2CGetAllCardsBack;   

        if (data.ErrorCode == 1)
        {
            List<CardVO> cards = new List<CardVO>();
            CardVO card = null;
            for(int i=0;i<_msg.cardList.Count;i++)
            {
                card = mStaticDataModel.InitCardVO(_msg.cardList[i]);
                if (card == null)
                {
                    continue;
                }
                cards.Add(card);
            }

            Common.facade.SendNotification("mv_pvp_all_card_list_succ", cards);
        }

    }

    /// <summary>
    /// Stores the group's cost, then builds the card list the same way as onGetAllCardBack,
    /// dropping entries InitCardVO returns null for.
    /// </summary>
    private void onGetWdhCardGroupBack(RemoteMessageVO data)
    {
        GS2CGetWdhCardGroupBack _msg = data.MsgData as GS2CGetWdhCardGroupBack;

        if (data.ErrorCode == 1)
        {
            cost = _msg.cost;

            List<CardVO> cards = new List<CardVO>();
            CardVO card = null;
            for (int i = 0; i < _msg.cards.Count; i++)
            {
                card = mStaticDataModel.InitCardVO(_msg.cards[i]);
                if (card == null)
                {
                    continue;
                }
                cards.Add(card);
            }
            Common.facade.SendNotification("mv_get_wudaohui_card_group_succ", cards);
        }
    }

    /// <summary>
    /// Same filtering for runes through InitRuneVO; nothing is stored on the model.
    /// </summary>
    private void onGetWdhRuneGroupBack(RemoteMessageVO data)
    {
        GS2CGetWdhRuneGroupBack _msg = data.MsgData as GS2CGetWdhRuneGroupBack;

        if (data.ErrorCode == 1)
        {
            List<RuneVO> runes = new List<RuneVO>();
            RuneVO rune = null;
            for (int i = 0; i < _msg.runes.Count; i++)
            {
                rune = mStaticDataModel.InitRuneVO(_msg.runes[i]);
                if (rune == null)
                {
                    continue;
                }
                runes.Add(rune);
            }
            Common.facade.SendNotification("mv_get_wudaohui_rune_group_succ", runes);
        }
    }

    /// <summary>
    /// Save replies only confirm success, with no payload and no local state.
    /// </summary>
    private void onSaveWdhCardGroupBack(RemoteMessageVO data)
    {
        GS2CSaveWdhCardGroupBack _msg = data.MsgData as GS2CSaveWdhCardGroupBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_save_wudaohui_card_group_succ");
        }
    }

    private void onSaveWdhRuneGroupBack(RemoteMessageVO data)
    {
        GS2CSaveWdhRuneGroupBack _msg = data.MsgData as GS2CSaveWdhRuneGroupBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_save_wudaohui_rune_group_succ");
        }
    }

    /// <summary>
    /// Forwards the gold value from the reply without storing it.
    /// </summary>
    private void onWdhFightCDBack(RemoteMessageVO data)
    {
        GS2CWdhFightCDBack _msg = data.MsgData as GS2CWdhFightCDBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_wudaohui_cd_cost_succ", _msg.gold);
        }
    }

    /// <summary>
    /// Forwards the reply's gold value; rewards on the model is not changed here.
    /// </summary>
    private void onWdhRewardBack(RemoteMessageVO data)
    {
        GS2CWdhRewardBack _msg = data.MsgData as GS2CWdhRewardBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_wudaohui_reward_succ", _msg.gold);
        }
    }

    /// <summary>
    /// Reset success carries no data; cd and curtimecd stay at the last window reply's values until
    /// another window reply succeeds.
    /// </summary>
    private void onWdhTimresetBack(RemoteMessageVO data)
    { 
        GS2CWdhTimresetBack _msg = data.MsgData as GS2CWdhTimresetBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_wudaohui_cd_reset_succ");
        }
    }

    private void onWdhFightBack(RemoteMessageVO data)
    {
        GS2CWdhFightBack _msg = data.MsgData as GS2CWdhFightBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_wudaohui_fight_succ");
        }
    }

    /// <summary>
    /// Copies the six scalar fields and rebuilds lzlist in place in server order. It stamps
    /// curtimecd last, just before views are told, so listeners reading the model on this
    /// notification see everything updated.
    /// </summary>
    private void onGetWudaohuiWinBack(RemoteMessageVO data)
    {

        GS2CGetWudaohuiWinBack _msg = data.MsgData as GS2CGetWudaohuiWinBack;

        if (data.ErrorCode == 1)
        {
            islz = _msg.islz;
            cd = _msg.cd;
            deftime = _msg.deftime;
            occtime = _msg.occtime;
            occtype = _msg.occtype;
            rewards = _msg.rewards;

            lzlist.Clear();
            for (int i = 0; i < _msg.ltlist.Count; i++)
            {
                lzlist.Add(LtVO.Parse(_msg.ltlist[i]));
            }
            curtimecd = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_wudaohui_win_succ");
        }
    }

    /// <summary>
    /// 无道会窗口请求
    /// </summary>
    public void DoGetWudaohuiWinAsk()
    {
        C2GSGetWudaohuiWinAsk msg = new C2GSGetWudaohuiWinAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会发起战斗请求
    /// </summary>
    public void DoWdhFightAsk(int type)
    {
        // type is passed straight into the request without checks.
        C2GSWdhFightAsk msg = new C2GSWdhFightAsk(type);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会重置cd
    /// </summary>
    public void DoWdhTimresetAsk()
    {
        C2GSWdhTimresetAsk msg = new C2GSWdhTimresetAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会领取奖励请求
    /// </summary>
    public void DoWdhRewardAsk()
    {
        C2GSWdhRewardAsk msg = new C2GSWdhRewardAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会cd消除请求
    /// </summary>
    public void DoGetWdhFightCDAsk()
    {
        C2GSWdhFightCDAsk msg = new C2GSWdhFightCDAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会获取卡牌组合
    /// </summary>
    public void DoGetWdhCardGroupAsk()
    {
        C2GSGetWdhCardGroupAsk msg = new C2GSGetWdhCardGroupAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会获取符印组
    /// </summary>
    public void DoGetWdhRuneGroupAsk()
    {
        C2GSGetWdhRuneGroupAsk msg = new C2GSGetWdhRuneGroupAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会保存卡牌组
    /// </summary>
    public void DoSaveWdhCardGroupAsk(List<int> idxs)
    {
        // idxs is handed to the request as given; the outcome is seen only through the save
        // success notification.
        C2GSSaveWdhCardGroupAsk msg = new C2GSSaveWdhCardGroupAsk(idxs);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会保存符印组
    /// </summary>
    public void DoSaveWdhRuneGroupAsk(List<int> idxs)
    {
        C2GSSaveWdhRuneGroupAsk msg = new C2GSSaveWdhRuneGroupAsk(idxs);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会请求可以上阵卡牌
    /// </summary>

    public void DoGetAllCardsAsk()
    {
        // Always sends the same fixed argument set, whatever the model's state.
        C2GSGetAllCardsAsk msg = new C2GSGetAllCardsAsk(0, 0, 0, 0, 1, -1,0);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 无道会请求可以上阵符印
    /// </summary>
    public void DoGetAllRuneAsk()
    {
        // The same rune list request as RuneModel.DoGetAllRuneAsk, so its reply is handled as a
        // rune list.
        C2GSGetAllRuneAsk msg = new C2GSGetAllRuneAsk((int)TypeItemTableID.HeroRuneType, 0, 0, 0, 1, -1);
        Common.gserver.Send(msg);
    }





}

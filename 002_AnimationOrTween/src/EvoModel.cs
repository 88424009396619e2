/*
 * Registers itself with Common.facade for eleven remote notice types, and NotifyHandler routes
 * each type to one on...Back handler that acts only when the reply's ErrorCode is 1. Each handler
 * turns the server struct into objects for the view side (CardVO, EvoMatVO, EvoCardVO or a plain
 * int list). It copies a few numbers into the public fields evoPoint, matPoint, addPoint and
 * conlist, then raises an mv_ notification carrying the result. The Do...Ask methods only build a
 * C2GS request and pass it to Common.gserver.Send, so no state here changes until a reply notice
 * is handled.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using PokemonBGM;
using Game.FrameWork.Interfaces;

public class EvoModel : Model, INoticeResponder
{
    public const string NAME = "EvoModel";

    /// <summary>
    /// Looked up by name once in the constructor; onGetAllCardBack and onGetMatAutoSelectBack rely
    /// on its InitCardVO to build each CardVO.
    /// </summary>
    private StaticDataModel mStaticDataModel;

    public List<object> selectEvoCards;
    /// <summary>
    /// Updated by the mat list, mat break, break win and mat exchange replies; onGetEvoPoint only
    /// forwards its value in the notification and does not store it here.
    /// </summary>
    public int evoPoint;
    /// <summary>
    /// Written only by onGetMatAutoSelectBack, from st.point.
    /// </summary>
    public int matPoint;
    public int evoType;
    /// <summary>
    /// Created in the constructor; each successful condition reply clears and refills this same
    /// list instance rather than assigning a new one.
    /// </summary>
    public List<EvoCardVO> conlist;
    /// <summary>
    /// Starts at 0 and is overwritten with st.point by each successful skill reset reply.
    /// </summary>
    public int addPoint = 0;

    public EvoModel()
    {
        Common.facade.RegisterResponder(this);
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        conlist = new List<EvoCardVO>();

    }

    /// <summary>
    /// Must name the same types as the cases in NotifyHandler; a listed type with no case is simply
    /// ignored by the switch.
    /// </summary>
    private IList<string> _noticeList = new[]
    {
	    "remote_notice_GetEvoPointBack",	
	    "remote_notice_GetAllCardsBack", 	
	    "remote_notice_GetMatBreakWinBack",	
	    "remote_notice_GetMatBreakBack",	
	    "remote_notice_GetMatListBack",	
	    "remote_notice_GetMatExchangeBack",	
	    "remote_notice_GetEvoConditionBack",	
	    "remote_notice_GetEvoCardBack",	
	    "remote_notice_GetEvoSkillBack",	
	    "remote_notice_GetEvoSkillResetBack",
        "remote_notice_MatAutoSelectBack"
    };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Every branch casts note.Body with as, so each handler expects the sender to have put a
    /// RemoteMessageVO in the body.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetEvoPointBack":
                onGetEvoPoint(note.Body as RemoteMessageVO);
                break;
			case "remote_notice_GetAllCardsBack":
                onGetAllCardBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetMatBreakWinBack":
				onGetMatBreakWinBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetMatBreakBack":
				onGetMatBreakBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetMatListBack":
				onGetMatListBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetMatExchangeBack":
				onGetMatExchangeBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetEvoConditionBack":
				onGetEvoConditionBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetEvoCardBack":
				onGetEvoCardBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetEvoSkillBack":
				onGetEvoSkillBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetEvoSkillResetBack":
				onGetEvoSkillResetBack(note.Body as RemoteMessageVO);
				break;
            case "remote_notice_MatAutoSelectBack":
                onGetMatAutoSelectBack(note.Body as RemoteMessageVO);
                break;
		}
    }

    private void onGetEvoSkillResetBack(RemoteMessageVO data)
    {
        GS2CGetEvoSkillResetBack st = data.MsgData as GS2CGetEvoSkillResetBack;

        if (data.ErrorCode == 1)
        {
            // addPoint is stored before the notification, so a listener that reads it while
            // handling the notice already sees the new value.
            addPoint = st.point;
            Common.facade.SendNotification("mv_get_evo_skill_reset_succ", st.cards);
        }

    }

    private void onGetEvoSkillBack(RemoteMessageVO data)
    {
        GS2CGetEvoSkillBack st = data.MsgData as GS2CGetEvoSkillBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_evo_skill_succ", st.cards);
        }

    }

    private void onGetEvoPoint(RemoteMessageVO data)
    {
        GS2CGetEvoPointBack st = data.MsgData as GS2CGetEvoPointBack;

        if (data.ErrorCode == 1)
        {
            // The point value travels only in the notification body; the evoPoint field is left as
            // it was.
            Common.facade.SendNotification("mv_get_evo_point_succ", st.evoPoint);    
        }

    }

    public void onGetAllCardBack(RemoteMessageVO data)
    {
        GS2CGetAllCardsBack st = data.MsgData as GS2CGetAllCardsBack;

        if (data.ErrorCode == 1)
        {
            CardVO vo;
            List<CardVO> list = new List<CardVO>();
            // Cards for which InitCardVO returns null are skipped, so the list can be shorter than
            // st.cardList; e.g. 5 server cards with one unresolved give 4 CardVOs.
            for (int i = 0; i < st.cardList.Count; i++)
            {
                vo = mStaticDataModel.InitCardVO(st.cardList[i]);
                if (vo == null)
                    continue;
                list.Add(vo);
            }
            Common.facade.SendNotification("mv_get_evo_card_list_update",list);
        }

    }

    private void onGetMatExchangeBack(RemoteMessageVO data)
    {
        GS2CGetMatExchangeBack st = data.MsgData as GS2CGetMatExchangeBack;

        if (data.ErrorCode == 1)
        {
            // evoPoint is updated before the notification, while the notification itself carries
            // only st.matNum.
            evoPoint = st.evoPoint;
            Common.facade.SendNotification("mv_get_evo_mat_exchange_succ", st.matNum);
        }

    }

    private void onGetMatListBack(RemoteMessageVO data)
    {
        GS2CGetMatListBack st = data.MsgData as GS2CGetMatListBack;

        if (data.ErrorCode == 1)
        {
            evoPoint = st.evoPoint;
            List<EvoMatVO> list = new List<EvoMatVO>();
            // One EvoMatVO per server entry, in server order, with no filtering.
            for (int i = 0; i < st.matList.Count; i++)
            {
                list.Add(EvoMatVO.Parse(st.matList[i]));
            }
            Common.facade.SendNotification("mv_get_evo_mat_list_succ",list);
        }

    }

    private void onGetMatBreakBack(RemoteMessageVO data)
    {
        GS2CGetMatBreakBack st = data.MsgData as GS2CGetMatBreakBack;

        if (data.ErrorCode == 1)
        {
            evoPoint = st.evoPoint;
            Common.facade.SendNotification("mv_get_evo_mat_break_succ");
        }
    }

    private void onGetMatBreakWinBack(RemoteMessageVO data)
    {
        GS2CGetMatBreakWinBack st = data.MsgData as GS2CGetMatBreakWinBack;

        if (data.ErrorCode == 1)
        {
            evoPoint = st.evoPoint;
            Common.facade.SendNotification("mv_get_evo_mat_break_win_succ", st.evoMaxNum);
        }

    }

    private void onGetEvoConditionBack(RemoteMessageVO data)
    {
        GS2CGetEvoConditionBack st = data.MsgData as GS2CGetEvoConditionBack;

        if (data.ErrorCode == 1)
        {
            // The values go in by position with no names: 0 color, 1 price, 2 matId, 3 and 4 the
            // two mat counts, 5 and 6 the two card counts, 7 fCardLv, so a receiver has to read
            // them in this order.
            List<int> list = new List<int>();

            list.Add(st.color);
            list.Add(st.price);
            list.Add(st.matId);
            list.Add(st.matNum1);
            list.Add(st.matNum2);
            list.Add(st.fCardNum1);
            list.Add(st.fCardNum2);
            list.Add(st.fCardLv);

            // Cleared first so entries from an earlier condition reply never mix with the new
            // ones.
            conlist.Clear();
            for (int i = 0; i < st.cardInfos.Count; i++)
            {
                conlist.Add(EvoCardVO.Parse(st.cardInfos[i]));
            }

            Common.facade.SendNotification("mv_get_evo_evo_condition_succ", list); 
        }

    }

    private void onGetEvoCardBack(RemoteMessageVO data)
    {
        GS2CGetEvoCardBack st = data.MsgData as GS2CGetEvoCardBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_evo_card_succ", st.cards);
        }

    }


    public void DoGetEvoPointAsk(List<int> list)
    {
        // Passes the list straight into the request and returns without touching any field of this
        // model.
        Common.gserver.Send(new C2GSGetEvoPointAsk(list));
    }

	public void DoGetAllCardsAsk()
	{
		Common.gserver.Send(new C2GSGetAllCardsAsk(0,0,0,0,1,-1,0));
	}

	public void DoGetMatListAsk()
	{
		Common.gserver.Send(new C2GSGetMatListAsk());
	}

	public void DoGetMatBreakAsk(List<int> idx)
	{
		Common.gserver.Send(new C2GSGetMatBreakAsk(idx));
	}

	public void DoGetMatBreakWinAsk()
	{
		Common.gserver.Send(new C2GSGetMatBreakWinAsk());
	}

	public void DoGetMatExchangeAsk(int id)
	{
		Common.gserver.Send(new C2GSGetMatExchangeAsk(id));
	}

	public void DoGetEvoConditionAsk(int idx)
	{
		Common.gserver.Send(new C2GSGetEvoConditionAsk(idx));
	}

	public void DoGetEvoCardAsk(int idx)
	{
		Common.gserver.Send(new C2GSGetEvoCardAsk(idx));
	}

	public void DoGetEvoSkillAsk(int idx, int pos, int skillId)
	{
		Common.gserver.Send(new C2GSGetEvoSkillAsk(idx, pos, skillId));
	}

	public void DoGetEvoSkillResetAsk(int idx)
	{
		Common.gserver.Send(new C2GSGetEvoSkillResetAsk(idx));
	}

    public void DoGetMatAutoSelectAsk()
    {
        Common.gserver.Send(new C2GSMatAutoSelectAsk());
    }

    private void onGetMatAutoSelectBack(RemoteMessageVO data)
    {
        GS2CMatAutoSelectBack st = data.MsgData as GS2CMatAutoSelectBack;
        
        if (data.ErrorCode == 1)
        {
            CardVO vo;
            List<CardVO> list = new List<CardVO>();
            // Same null filtering as onGetAllCardBack; matPoint is then stored before the
            // notification goes out.
            for (int i = 0; i < st.cardlist.Count; i++)
            {
                vo = mStaticDataModel.InitCardVO(st.cardlist[i]);
                if (vo == null)
                    continue;
                list.Add(vo);
            }
            matPoint = st.point;
            Common.facade.SendNotification("mv_get_mat_auto_select_succ", list);
        }
    }

}

/// <summary>
/// Flat copy of the id, evoLv and strLv of one StEvoCardInfo; these are the entries kept in
/// EvoModel.conlist.
/// </summary>
public class EvoCardVO
{
    public int id;
    public int evoLv;
    public int strLv;

    public static EvoCardVO Parse(StEvoCardInfo st)
    {
        return new EvoCardVO { id = st.id, evoLv = st.evoLv, strLv = st.strLv };
    }
}

public class EvoMatVO
{
    public int id;
    public int cost;
    public int num;
    /// <summary>
    /// Start as empty strings, but Parse always assigns the struct's des and info over them.
    /// </summary>
    public string des = string.Empty;
    public string info = string.Empty;

    public static EvoMatVO Parse(StEvoMat st)
    {
        return new EvoMatVO { id = st.id,des = st.des,cost = st.cost,num = st.num,info = st.info };
    }
}

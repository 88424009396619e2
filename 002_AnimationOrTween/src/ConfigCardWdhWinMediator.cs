using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// Card setup of the Wudaohui group ("UI/wudaohui/ConfigCardWin", from WudaohuiWin and
/// ConfigRuneWdhWin): the crew setup with WudaohuiModel's card list, group, cost and save.
/// </summary>
public class ConfigCardWdhWinMediator : CrewConfigWinMediator
{
	private WudaohuiModel mWudaohuiModel;

	public ConfigCardWdhWinMediator()
	{
		_noticeList = new string[] { "mv_pvp_all_card_list_succ", "mv_get_wudaohui_card_group_succ" };
		mBackWin = "UI/wudaohui/WudaohuiWin";
		mRuneWin = "UI/wudaohui/ConfigRuneWin";
	}

	protected override int maxCost
	{
		get { return Wdh.cost; }
	}

	private WudaohuiModel Wdh
	{
		get { return mWudaohuiModel ?? (mWudaohuiModel = Common.facade.RetrieveModel("WudaohuiModel") as WudaohuiModel); }
	}

	protected override void SaveConfig(List<int> idxs)
	{
		Wdh.DoSaveWdhCardGroupAsk(idxs);
	}

	/// <summary>
	/// The card list is asked first, so the group reply finds its cards already listed.
	/// </summary>
	public override void NotifyHandler(INotification note)
	{
		if (note.Type == "mv_pvp_all_card_list_succ")
		{
			updateCardList(note.Body as List<CardVO>);
		}
		else
		{
			updateGroupPanel(note.Body as List<CardVO>);
		}
	}

	public override void OnShow(object data)
	{
		Wdh.DoGetAllCardsAsk();
		Wdh.DoGetWdhCardGroupAsk();
	}
}

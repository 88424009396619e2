/*
 * Keeps one shared AppFacade, built lazily on the first Instance() call, and fills it with the
 * game's data models. Instance, DestroyInstance and RegisterModels all work through one static
 * field. RegisterModels adds its models only to the facade it is called on, so after
 * DestroyInstance the next Instance() builds a fresh facade that needs RegisterModels called
 * again.
 */
using UnityEngine;
using Game.FrameWork;
using Game.FrameWork.Core;

public class AppFacade : Facade
{
	/// <summary>
	/// Private so a facade can only be obtained through Instance().
	/// </summary>
	private AppFacade()
	{
	}
	
	/// <summary>
	/// Holds the current facade; it is null before the first Instance() call and after
	/// DestroyInstance.
	/// </summary>
	private static AppFacade _instance = null;
	
	/// <summary>
	/// Creates the facade only while the field is null, then returns that same object on every
	/// later call.
	/// </summary>
	public static AppFacade Instance()
	{
		if (_instance == null)
		{
			_instance = new AppFacade();
		}
		return _instance;
	}
	
	/// <summary>
	/// Clears only the static reference; the old facade object itself is not torn down here.
	/// </summary>
	public static void DestroyInstance()
	{
		_instance = null;
	}
	
	/// <summary>
	/// Creates a new object of each model and registers it under a key that spells its class name,
	/// e.g. "MapModel" for MapModel.
	/// </summary>
	public void RegisterModels()
	{
		this.RegisterModel("StaticDataModel", new StaticDataModel());
		this.RegisterModel("PlayerModel", new PlayerModel());
		this.RegisterModel("LoginModel", new LoginModel());
		this.RegisterModel("PushMsgModel", new PushMsgModel());
		this.RegisterModel("MainUIModel", new MainUIModel());
		this.RegisterModel("GhostShipModel", new GhostShipModel());
		this.RegisterModel("MapModel", new MapModel());
		this.RegisterModel("ShowAlertWinModel", new ShowAlertWinModel());
		this.RegisterModel("CardModel", new CardModel());
		this.RegisterModel("GayModel", new GayModel());
		this.RegisterModel("RuneModel", new RuneModel());
		this.RegisterModel("CasinoModel", new CasinoModel());
		this.RegisterModel("MeetingModel", new MeetingModel());
		this.RegisterModel("MailModel", new MailModel());
		this.RegisterModel("BattleModel", new BattleModel());
		this.RegisterModel("StoreModel", new StoreModel());
		this.RegisterModel("HonorModel", new HonorModel());
		this.RegisterModel("BattleRecordModel", new BattleRecordModel());
		this.RegisterModel("TangledModel", new TangledModel());
		this.RegisterModel("GuildModel", new GuildModel());
		this.RegisterModel("ChairmanModel", new ChairmanModel());
		this.RegisterModel("MarketModel", new MarketModel());
		this.RegisterModel("MazeModel", new MazeModel());
		this.RegisterModel("HegemonyModel", new HegemonyModel());
		this.RegisterModel("ChatModel", new ChatModel());
		this.RegisterModel("ChestModel", new ChestModel());
		this.RegisterModel("IllustrationsModel", new IllustrationsModel());
		this.RegisterModel("ActivityModel", new ActivityModel());
		this.RegisterModel("HelpModel", new HelpModel());
		this.RegisterModel("GuideModel", new GuideModel());
		this.RegisterModel("ChipModel", new ChipModel());
		this.RegisterModel("WelfareModel", new WelfareModel());
		this.RegisterModel("TimeRewardModel", new TimeRewardModel());
		this.RegisterModel("PayMentModel", new PayMentModel());
		this.RegisterModel("AccountBindModel", new AccountBindModel());
		this.RegisterModel("AdventureModel", new AdventureModel());
		this.RegisterModel("PrestigeModel", new PrestigeModel());
		this.RegisterModel("ArenaModel", new ArenaModel());
		this.RegisterModel("EvoModel", new EvoModel());
		this.RegisterModel("CardReplaceModel", new CardReplaceModel());
		this.RegisterModel("WudaohuiModel", new WudaohuiModel());
		this.RegisterModel("TreasureModel", new TreasureModel());
	}
}

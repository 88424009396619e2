/// <summary>
/// Prefab paths read by ConfigCardWinMediator; window paths equal UIManager's path constants.
/// </summary>
public class R
{
	/// <summary>
	/// Same UIManager constant as EWindow.BigCardWin, so the two paths cannot differ.
	/// </summary>
	public const string bigCardWin = UIManager.BIG_CARD_WIN;
	/// <summary>
	/// CrewConfigWinMediator.Awake adds ten copies of this prefab under headPanel.
	/// </summary>
	public const string cardHead = "UI/Card/CardHead";
	/// <summary>
	/// Takes UIManager's RANK_CONFIG_PVPRUNE_WIN path.
	/// </summary>
	public const string configRuneWin = UIManager.RANK_CONFIG_PVPRUNE_WIN;
	public const string hireCardWin = UIManager.RANK_HIRE_CARD_WIN;
	public const string hireRewardWin = UIManager.RANK_HIRE_REWARD_WIN;
	public const string optSelectWin = UIManager.OPT_SELECT_WIN;
	public const string rankApply1v1 = UIManager.RANK_APPLY_1V1_WIN;
	/// <summary>
	/// The field name says group list, but the path is UIManager's RANK_APPLY_2V2_WIN.
	/// </summary>
	public const string rankGroupList = UIManager.RANK_APPLY_2V2_WIN;
	public const string rankList = UIManager.RANK_LIST_WIN;
	public const string rankTeamWin = UIManager.RANK_TEAM_WIN;
	public const string smallCardHire = "UI/Card/SmallCardHire";
}

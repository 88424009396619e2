/// <summary>
/// Keys of a player props push read by ShowAlertWinModel; the same ids as EPlayerProps.
/// </summary>
public enum PropBaseName
{
	lv = EPlayerProps.level,
}

/// <summary>
/// Plain holder of id, costbeili, time and des; it has no Parse method.
/// </summary>
public class JumpBattleVO
{
	public int id;

	public int costbeili;

	public int time;

	public string des = string.Empty;
}

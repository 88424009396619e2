/// <summary>
/// Holds a battle hero's name, current and maximum hp, head id and level.
/// </summary>
public class BtlHeroVO
{
	public string name = string.Empty;
    public int hpMax;
    public int hp;

    public int headlId;
    public int lvl;
}

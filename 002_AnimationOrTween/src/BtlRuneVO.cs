/// <summary>
/// Holds a battle rune's id, level and position, plus its static rune definition.
/// </summary>
public class BtlRuneVO
{
	public int id;
	public int lvl;
	public int pos;
    
	public RuneStaticVO localVO;
}

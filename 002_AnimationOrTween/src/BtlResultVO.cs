/// <summary>
/// Battle result; passId keeps -1 when the result has no pass condition.
/// </summary>
public class BtlResultVO {
	public int type;
	public int result;
	public int coin;
	public int exp;
	public int passId = -1;	
	public string passContent = string.Empty;
}

/// <summary>
/// Plain holder of six integer fields; it has no Parse method.
/// </summary>
public class SeaRewardInfoVO
{
	public int id;

	public int allpoint;

	public int curpoint;

	public int firstpoint;

	public int pointdesc;

	public int perc;
}

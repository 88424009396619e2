/*
 * Holds week-card counters, costs and times with a reward list; no Parse fills it.
 */
using System.Collections.Generic;

public class VIPWeekCardVO
{
	public int points;

	public int reftime;

	public int costpoints;

	public int costbeili;

	public int curlotterynum;

	public int curmaxlotterynum;

	public int addnumcost;

	public int ratepoints;

	public int everypoints;

	public int resettime;

	public int freetimes;

	/// <summary>
	/// Null until assigned, so iterating it first throws.
	/// </summary>
	public List<VIPWeekCardRewardVO> rewardList;
}

/*
 * Details of one store item, filled field by field in StoreModel.onGetStoreItemInfoBack rather
 * than by a parser of its own.
 */
using System.Collections.Generic;

public class StoreInfoVO
{
    public int id;
    public int pagename;
    public int iscanpickall;
    public int maxtimes;
    public int curonetimes;
    public int curalltimes;
    public int costtype;
    public int onecost;
    public int allcost;
    public string title = string.Empty;
	public string suretimes = string.Empty;
	public string surecard = string.Empty;
	public string allsurecard = string.Empty;
	/// <summary>
	/// Both rates hold the reply value divided by 10.
	/// </summary>
	public double fourrate;
	public double fiverate;
	public string expanddes = string.Empty;
	public int rewardnum;
	
	public List<int> cIdLists;
	public List<string> showInfoList;

    public StoreInfoVO()
	{
    }
}

/*
 * Defines four message types, each storing its fields in its own dictionary keyed by field name,
 * with typed properties over the entries. Two of them hold only int fields.
 * GS2CGetActivityVIPWeekCardBack also carries a list of StVIPWeekCard, and
 * GS2CGetActivityVIPWeekCardRewardListBack carries only a list of StVIPWeekCardListItem. Their
 * CreateListValueST methods return a new element for those list positions. Setters create the
 * dictionary on first use, so a value must be set, or elementDic read, before any getter runs.
 */
using System.Collections.Generic;

/// <summary>
/// 请求刷新本周周卡活动回调
/// </summary>
public class GS2CGetActivityVIPWeekCardAddTimesBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="addnumcost">加注次数花费兵粮</param>
	/// <param name="limit">加注次数上限</param>
	/// <param name="points">剩余点券</param>
	public GS2CGetActivityVIPWeekCardAddTimesBack(int addnumcost , int limit , int points )
	{
		// The first setter builds the dictionary with the three int keys, and the later lines only
		// replace values.
		this.addnumcost = addnumcost;
		this.limit = limit;
		this.points = points;
	}

	public GS2CGetActivityVIPWeekCardAddTimesBack()
	{	
	}
    
    #region implement ImRemoteStruct
    /// <summary>
    /// Created on demand and shared by every property of this instance. Each instance owns a
    /// separate dictionary.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        // Returning early keeps keys from being added twice, which would make Dictionary.Add
        // throw, and keeps stored values intact.
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("addnumcost", "int");
        _elementDic.Add("limit", "int");
        _elementDic.Add("points", "int");
    }

    public Dictionary<string, object> elementDic
    {
        get 
		{
			if ( _elementDic == null )
			{
				InitializeStruct();
			}
			return _elementDic; 
		}
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        // No case is listed because none of the three fields is a list, so every index yields
        // null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 加注次数花费兵粮
    /// </summary>
	public int addnumcost {
        // Reads _elementDic without the null check. After the parameterless constructor alone this
        // throws, because the dictionary is still null.
        get { return (int)_elementDic["addnumcost"]; }
        set { elementDic["addnumcost"] = value; }
    }
    /// <summary>
    /// 加注次数上限
    /// </summary>
	public int limit {
        get { return (int)_elementDic["limit"]; }
        set { elementDic["limit"] = value; }
    }
    /// <summary>
    /// 剩余点券
    /// </summary>
	public int points {
        get { return (int)_elementDic["points"]; }
        set { elementDic["points"] = value; }
    }
}

/// <summary>
/// 本周周卡活动初始信息回调
/// </summary>
public class GS2CGetActivityVIPWeekCardBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="points">点券</param>
	/// <param name="reftime">收钱的时间戳</param>
	/// <param name="costpoints">投注点券花费</param>
	/// <param name="costbeili">投注兵粮花费</param>
	/// <param name="curlotterynum">当日已投注次数</param>
	/// <param name="curmaxlotteynum">当日可投注次数</param>
	/// <param name="addnumcost">增加投注次数用的兵粮</param>
	/// <param name="ratepoints">返还点券的倍数</param>
	/// <param name="everypoints">每次投注需要的点券</param>
	/// <param name="resettime">收钱的时间</param>
	/// <param name="freetimes">当前没转，几次免费转动</param>
	/// <param name="rewardlist">翻牌翻出来的12个奖励</param>
	public GS2CGetActivityVIPWeekCardBack(int points , int reftime , int costpoints , int costbeili , int curlotterynum , int curmaxlotteynum , int addnumcost , int ratepoints , int everypoints , int resettime , int freetimes , System.Collections.Generic.List<StVIPWeekCard> rewardlist )
	{
		// Twelve assignments in parameter order. The first one builds all twelve keys, so
		// reordering these lines does not change the result.
		this.points = points;
		this.reftime = reftime;
		this.costpoints = costpoints;
		this.costbeili = costbeili;
		this.curlotterynum = curlotterynum;
		this.curmaxlotteynum = curmaxlotteynum;
		this.addnumcost = addnumcost;
		this.ratepoints = ratepoints;
		this.everypoints = everypoints;
		this.resettime = resettime;
		this.freetimes = freetimes;
		this.rewardlist = rewardlist;
	}

	public GS2CGetActivityVIPWeekCardBack()
	{	
	}
    
    #region implement ImRemoteStruct
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("points", "int");
        _elementDic.Add("reftime", "int");
        _elementDic.Add("costpoints", "int");
        _elementDic.Add("costbeili", "int");
        _elementDic.Add("curlotterynum", "int");
        _elementDic.Add("curmaxlotteynum", "int");
        _elementDic.Add("addnumcost", "int");
        _elementDic.Add("ratepoints", "int");
        _elementDic.Add("everypoints", "int");
        _elementDic.Add("resettime", "int");
        _elementDic.Add("freetimes", "int");
        // Added twelfth, after the eleven int keys, which puts rewardlist at position 11.
        _elementDic.Add("rewardlist", new System.Collections.Generic.List<StVIPWeekCard>());
    }

    public Dictionary<string, object> elementDic
    {
        get 
		{
			if ( _elementDic == null )
			{
				InitializeStruct();
			}
			return _elementDic; 
		}
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        // Index 11 counts keys from 0 in Add order: points is 0, freetimes is 10, rewardlist is
        // 11. A key inserted before rewardlist would shift this number.
        case 11:            return new StVIPWeekCard();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 点券
    /// </summary>
	public int points {
        get { return (int)_elementDic["points"]; }
        set { elementDic["points"] = value; }
    }
    /// <summary>
    /// 收钱的时间戳
    /// </summary>
	public int reftime {
        get { return (int)_elementDic["reftime"]; }
        set { elementDic["reftime"] = value; }
    }
    /// <summary>
    /// 投注点券花费
    /// </summary>
	public int costpoints {
        get { return (int)_elementDic["costpoints"]; }
        set { elementDic["costpoints"] = value; }
    }
    /// <summary>
    /// 投注兵粮花费
    /// </summary>
	public int costbeili {
        get { return (int)_elementDic["costbeili"]; }
        set { elementDic["costbeili"] = value; }
    }
    /// <summary>
    /// 当日已投注次数
    /// </summary>
	public int curlotterynum {
        // The int getters cast whatever object is stored. Storing a value of another type through
        // elementDic would make the cast throw.
        get { return (int)_elementDic["curlotterynum"]; }
        set { elementDic["curlotterynum"] = value; }
    }
    /// <summary>
    /// 当日可投注次数
    /// </summary>
	public int curmaxlotteynum {
        get { return (int)_elementDic["curmaxlotteynum"]; }
        set { elementDic["curmaxlotteynum"] = value; }
    }
    /// <summary>
    /// 增加投注次数用的兵粮
    /// </summary>
	public int addnumcost {
        get { return (int)_elementDic["addnumcost"]; }
        set { elementDic["addnumcost"] = value; }
    }
    /// <summary>
    /// 返还点券的倍数
    /// </summary>
	public int ratepoints {
        get { return (int)_elementDic["ratepoints"]; }
        set { elementDic["ratepoints"] = value; }
    }
    /// <summary>
    /// 每次投注需要的点券
    /// </summary>
	public int everypoints {
        get { return (int)_elementDic["everypoints"]; }
        set { elementDic["everypoints"] = value; }
    }
    /// <summary>
    /// 收钱的时间
    /// </summary>
	public int resettime {
        get { return (int)_elementDic["resettime"]; }
        set { elementDic["resettime"] = value; }
    }
    /// <summary>
    /// 当前没转，几次免费转动
    /// </summary>
	public int freetimes {
        get { return (int)_elementDic["freetimes"]; }
        set { elementDic["freetimes"] = value; }
    }
    /// <summary>
    /// 翻牌翻出来的12个奖励
    /// </summary>
	public System.Collections.Generic.List<StVIPWeekCard> rewardlist {
        // Returns the list held in the dictionary itself, so changes to it show in this message.
        get { return (System.Collections.Generic.List<StVIPWeekCard>)_elementDic["rewardlist"]; }
        set { elementDic["rewardlist"] = value; }
    }
}

/// <summary>
/// 请求转动本周周卡活动获取的盘子位置回调
/// </summary>
public class GS2CGetActivityVIPWeekCardLotteryBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="pos">当期转动的结果盘子id</param>
	/// <param name="costpoints">转动本次的点券</param>
	/// <param name="points">点券</param>
	public GS2CGetActivityVIPWeekCardLotteryBack(int pos , int costpoints , int points )
	{
		// Creates the dictionary on this first assignment with pos, costpoints and points, then
		// fills each one.
		this.pos = pos;
		this.costpoints = costpoints;
		this.points = points;
	}

	public GS2CGetActivityVIPWeekCardLotteryBack()
	{	
	}
    
    #region implement ImRemoteStruct
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("pos", "int");
        _elementDic.Add("costpoints", "int");
        _elementDic.Add("points", "int");
    }

    public Dictionary<string, object> elementDic
    {
        get 
		{
			if ( _elementDic == null )
			{
				InitializeStruct();
			}
			return _elementDic; 
		}
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        // The three fields are all ints, so no index produces an element and the method returns
        // null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 当期转动的结果盘子id
    /// </summary>
	public int pos {
        // Works only after pos holds an int, because the seeded string "int" cannot be cast.
        get { return (int)_elementDic["pos"]; }
        set { elementDic["pos"] = value; }
    }
    /// <summary>
    /// 转动本次的点券
    /// </summary>
	public int costpoints {
        get { return (int)_elementDic["costpoints"]; }
        set { elementDic["costpoints"] = value; }
    }
    /// <summary>
    /// 点券
    /// </summary>
	public int points {
        get { return (int)_elementDic["points"]; }
        set { elementDic["points"] = value; }
    }
}

/// <summary>
/// 请求本周周卡活动奖池回调
/// </summary>
public class GS2CGetActivityVIPWeekCardRewardListBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="rewardlist">奖池列表</param>
	public GS2CGetActivityVIPWeekCardRewardListBack(System.Collections.Generic.List<StVIPWeekCardListItem> rewardlist )
	{
		// Stores the given reference itself. Passing null leaves null under rewardlist.
		this.rewardlist = rewardlist;
	}

	public GS2CGetActivityVIPWeekCardRewardListBack()
	{	
	}
    
    #region implement ImRemoteStruct
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded as an empty list, so the getter returns an empty collection instead of null until
        // a list is assigned.
        _elementDic.Add("rewardlist", new System.Collections.Generic.List<StVIPWeekCardListItem>());
    }

    public Dictionary<string, object> elementDic
    {
        get 
		{
			if ( _elementDic == null )
			{
				InitializeStruct();
			}
			return _elementDic; 
		}
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        // Position 0 because rewardlist is the only key.
        case 0:            return new StVIPWeekCardListItem();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 奖池列表
    /// </summary>
	public System.Collections.Generic.List<StVIPWeekCardListItem> rewardlist {
        get { return (System.Collections.Generic.List<StVIPWeekCardListItem>)_elementDic["rewardlist"]; }
        set { elementDic["rewardlist"] = value; }
    }
}

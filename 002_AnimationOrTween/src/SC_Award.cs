/*
 * Defines two messages stored as dictionaries keyed by field name. GS2CGetAwardBack has three ints
 * and a list of StAward, and GS2CGetAwardMeritBack has no fields at all. Setters create the
 * dictionary on first use, while getters read it directly. The CreateListValueST method in
 * GS2CGetAwardBack returns a new StAward for the list at key position 3.
 */
using System.Collections.Generic;

/// <summary>
/// 请求免费领取奖励返回
/// </summary>
public class GS2CGetAwardBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="month">当前月份</param>
	/// <param name="loginDays">签到的次数</param>
	/// <param name="monthDays">当月的天数</param>
	/// <param name="awardList">奖池</param>
	public GS2CGetAwardBack(int month , int loginDays , int monthDays , System.Collections.Generic.List<StAward> awardList )
	{
		// The first setter builds all four keys, including an empty awardList that the last line
		// then replaces.
		this.month = month;
		this.loginDays = loginDays;
		this.monthDays = monthDays;
		this.awardList = awardList;
	}

	public GS2CGetAwardBack()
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
        _elementDic.Add("month", "int");
        _elementDic.Add("loginDays", "int");
        _elementDic.Add("monthDays", "int");
        // Added fourth, after month, loginDays and monthDays, which places awardList at position
        // 3.
        _elementDic.Add("awardList", new System.Collections.Generic.List<StAward>());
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
        // Position 3 counts keys from 0 in Add order: month 0, loginDays 1, monthDays 2, awardList
        // 3. Every other index returns null.
        case 3:            return new StAward();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 当前月份
    /// </summary>
	public int month {
        get { return (int)_elementDic["month"]; }
        set { elementDic["month"] = value; }
    }
    /// <summary>
    /// 签到的次数
    /// </summary>
	public int loginDays {
        get { return (int)_elementDic["loginDays"]; }
        set { elementDic["loginDays"] = value; }
    }
    /// <summary>
    /// 当月的天数
    /// </summary>
	public int monthDays {
        get { return (int)_elementDic["monthDays"]; }
        set { elementDic["monthDays"] = value; }
    }
    /// <summary>
    /// 奖池
    /// </summary>
	public System.Collections.Generic.List<StAward> awardList {
        get { return (System.Collections.Generic.List<StAward>)_elementDic["awardList"]; }
        // Replaces the stored list reference. The getter then returns this same instance, not a
        // copy.
        set { elementDic["awardList"] = value; }
    }
}

/// <summary>
/// 选择军功奖励返回
/// </summary>
public class GS2CGetAwardMeritBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	public GS2CGetAwardMeritBack()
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
        // Nothing is added, so the dictionary stays empty and CreateListValueST has no positions
        // to serve.
        _elementDic = new Dictionary<string, object>();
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
        // Empty switch, so every index returns null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

}

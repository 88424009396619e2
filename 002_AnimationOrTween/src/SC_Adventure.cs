/*
 * Defines five message types for this feature. Each keeps its fields in its own dictionary keyed
 * by field name and built on first need. Four of them carry only int fields.
 * GS2CGetAdventFightBack holds one nested StGhostShip object. None of them has a list field, so
 * each CreateListValueST returns null for any index. Setters create the dictionary through
 * elementDic, while getters read _elementDic directly, so a value has to be set before it can be
 * read.
 */
using System.Collections.Generic;

/// <summary>
/// 增加历练次数返回
/// </summary>
public class GS2CGetAddAdventTimesBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="times">已增加的次数</param>
	public GS2CGetAddAdventTimesBack(int times )
	{
		// This assignment creates the dictionary with its single key and then stores times.
		this.times = times;
	}

	public GS2CGetAddAdventTimesBack()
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
        // The entry starts as the string "int", so reading times before it is set fails on the
        // cast.
        _elementDic.Add("times", "int");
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
        // Empty switch: times is not a list, so no element type is ever created.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 已增加的次数
    /// </summary>
	public int times {
        get { return (int)_elementDic["times"]; }
        set { elementDic["times"] = value; }
    }
}

/// <summary>
/// 增加历练次数费用返回
/// </summary>
public class GS2CGetAddAdventTimesCostBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="beili">增加历练的兵粮费用</param>
	public GS2CGetAddAdventTimesCostBack(int beili )
	{
		// The setter goes through elementDic, which builds the dictionary on this first write.
		this.beili = beili;
	}

	public GS2CGetAddAdventTimesCostBack()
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
        // Seeded under the same key name the beili property uses, and the property reads and
        // writes exactly this key.
        _elementDic.Add("beili", "int");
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
        // Always returns null because beili is the only field and it is an int.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 增加历练的兵粮费用
    /// </summary>
	public int beili {
        get { return (int)_elementDic["beili"]; }
        set { elementDic["beili"] = value; }
    }
}

/// <summary>
/// 增加演武挑战次数返回
/// </summary>
public class GS2CGetAddRankTimesBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="beili">增加演武的兵粮费用</param>
	/// <param name="times">已增加的次数</param>
	public GS2CGetAddRankTimesBack(int beili , int times )
	{
		// Whichever setter runs first creates the dictionary holding both keys.
		this.beili = beili;
		this.times = times;
	}

	public GS2CGetAddRankTimesBack()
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
        // Both keys are seeded together, so setting one field leaves the other as the string "int"
        // until it is assigned.
        _elementDic.Add("beili", "int");
        _elementDic.Add("times", "int");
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
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 增加演武的兵粮费用
    /// </summary>
	public int beili {
        // Reading beili after only times has been set fails on the int cast, because only the
        // assigned key holds a number.
        get { return (int)_elementDic["beili"]; }
        set { elementDic["beili"] = value; }
    }
    /// <summary>
    /// 已增加的次数
    /// </summary>
	public int times {
        get { return (int)_elementDic["times"]; }
        set { elementDic["times"] = value; }
    }
}

/// <summary>
/// 请求历练基本数据返回
/// </summary>
public class GS2CGetAdventDataBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="times">剩余次数</param>
	/// <param name="explore">剩余探遍寻藏次数</param>
	/// <param name="chapter">剩余章节挑战次数</param>
	/// <param name="fight">剩余血战河峡谷次数</param>
	public GS2CGetAdventDataBack(int times , int explore , int chapter , int fight )
	{
		// The first of the four assignments builds all four keys, and each later one replaces a
		// single value.
		this.times = times;
		this.explore = explore;
		this.chapter = chapter;
		this.fight = fight;
	}

	public GS2CGetAdventDataBack()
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
        // Four int keys are seeded in this order. No index refers to them, since none is a list.
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("times", "int");
        _elementDic.Add("explore", "int");
        _elementDic.Add("chapter", "int");
        _elementDic.Add("fight", "int");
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
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 剩余次数
    /// </summary>
	public int times {
        // The getter reads _elementDic directly. It needs the dictionary created and times
        // assigned first.
        get { return (int)_elementDic["times"]; }
        set { elementDic["times"] = value; }
    }
    /// <summary>
    /// 剩余探遍寻藏次数
    /// </summary>
	public int explore {
        get { return (int)_elementDic["explore"]; }
        set { elementDic["explore"] = value; }
    }
    /// <summary>
    /// 剩余章节挑战次数
    /// </summary>
	public int chapter {
        get { return (int)_elementDic["chapter"]; }
        set { elementDic["chapter"] = value; }
    }
    /// <summary>
    /// 剩余血战河峡谷次数
    /// </summary>
	public int fight {
        get { return (int)_elementDic["fight"]; }
        set { elementDic["fight"] = value; }
    }
}

/// <summary>
/// 血战海峡返回
/// </summary>
public class GS2CGetAdventFightBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="ghostship">即时战报推送数据</param>
	public GS2CGetAdventFightBack(StGhostShip ghostship )
	{
		// Replaces the StGhostShip that InitializeStruct seeds with the given reference. A null
		// argument stores null.
		this.ghostship = ghostship;
	}

	public GS2CGetAdventFightBack()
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
        // A nested object rather than a type string is seeded here, so the getter returns a usable
        // empty StGhostShip once the dictionary exists.
        _elementDic.Add("ghostship", new StGhostShip());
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
        // The nested ghostship is a single object, not a list, so it has no case here and every
        // index returns null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 即时战报推送数据
    /// </summary>
	public StGhostShip ghostship {
        // Returns the stored StGhostShip reference itself, so changes made through it affect this
        // message.
        get { return (StGhostShip)_elementDic["ghostship"]; }
        set { elementDic["ghostship"] = value; }
    }
}

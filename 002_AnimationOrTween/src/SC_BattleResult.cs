/*
 * Defines two messages stored as dictionaries keyed by field name and built on first need.
 * GS2CGetBattleResultBack wraps one nested StBattleResult. GS2CGetBuffRefreshBack holds three ints
 * and two strings. Neither has a list field, so both CreateListValueST methods return null.
 * Setters create the dictionary through elementDic, while getters read _elementDic directly and
 * cast the stored object.
 */
using System.Collections.Generic;

/// <summary>
/// 获取战斗结果
/// </summary>
public class GS2CGetBattleResultBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="result">战斗结果</param>
	public GS2CGetBattleResultBack(StBattleResult result )
	{
		// Replaces the StBattleResult seeded by InitializeStruct with the given reference,
		// creating the dictionary first.
		this.result = result;
	}

	public GS2CGetBattleResultBack()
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
        // A new StBattleResult is seeded, so result reads as a usable empty object until one is
        // assigned.
        _elementDic.Add("result", new StBattleResult());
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
        // The nested result is not a list, so no index yields an element.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 战斗结果
    /// </summary>
	public StBattleResult result {
        get { return (StBattleResult)_elementDic["result"]; }
        set { elementDic["result"] = value; }
    }
}

/// <summary>
/// 刷新buff时返回
/// </summary>
public class GS2CGetBuffRefreshBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="force1">战力</param>
	/// <param name="force2">战力</param>
	/// <param name="buff1">具体的类型</param>
	/// <param name="buff2">具体的类型</param>
	/// <param name="id">军团战id</param>
	public GS2CGetBuffRefreshBack(int force1 , int force2 , string buff1 , string buff2 , int id )
	{
		// The first setter builds all five keys, and the rest only overwrite values.
		this.force1 = force1;
		this.force2 = force2;
		this.buff1 = buff1;
		this.buff2 = buff2;
		this.id = id;
	}

	public GS2CGetBuffRefreshBack()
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
        _elementDic.Add("force1", "int");
        _elementDic.Add("force2", "int");
        // String fields are seeded with the text "string", just as int fields are seeded with
        // "int".
        _elementDic.Add("buff1", "string");
        _elementDic.Add("buff2", "string");
        _elementDic.Add("id", "int");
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
    /// 战力
    /// </summary>
	public int force1 {
        get { return (int)_elementDic["force1"]; }
        set { elementDic["force1"] = value; }
    }
    /// <summary>
    /// 战力
    /// </summary>
	public int force2 {
        get { return (int)_elementDic["force2"]; }
        set { elementDic["force2"] = value; }
    }
    /// <summary>
    /// 具体的类型
    /// </summary>
	public string buff1 {
        // Unlike the int getters, this cast succeeds even before a set and returns the seeded text
        // "string".
        get { return (string)_elementDic["buff1"]; }
        set { elementDic["buff1"] = value; }
    }
    /// <summary>
    /// 具体的类型
    /// </summary>
	public string buff2 {
        get { return (string)_elementDic["buff2"]; }
        set { elementDic["buff2"] = value; }
    }
    /// <summary>
    /// 军团战id
    /// </summary>
	public int id {
        // The int cast works only after id has been assigned a number, because the seeded string
        // "int" does not cast.
        get { return (int)_elementDic["id"]; }
        set { elementDic["id"] = value; }
    }
}

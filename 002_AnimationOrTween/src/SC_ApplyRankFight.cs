/*
 * Defines two int-only messages, one with times and cd, the other with Id. Each keeps its values
 * in a dictionary keyed by field name that InitializeStruct seeds once. Setters go through
 * elementDic and create the dictionary on first use, while getters read _elementDic directly. With
 * no list fields, both CreateListValueST methods return null for every index.
 */
using System.Collections.Generic;

/// <summary>
/// 请求申请更多次数返回
/// </summary>
public class GS2CGetApplyRankFightBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="times">次数</param>
	/// <param name="cd">cd</param>
	public GS2CGetApplyRankFightBack(int times , int cd )
	{
		// The first setter call creates both keys, so cd is still the string "int" until the next
		// line assigns it.
		this.times = times;
		this.cd = cd;
	}

	public GS2CGetApplyRankFightBack()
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
        // Both keys are seeded together. A repeated InitializeStruct call returns early instead of
        // adding them again.
        _elementDic.Add("times", "int");
        _elementDic.Add("cd", "int");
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
        // Neither field is a list, so every index falls through to null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 次数
    /// </summary>
	public int times {
        get { return (int)_elementDic["times"]; }
        set { elementDic["times"] = value; }
    }
    /// <summary>
    /// cd
    /// </summary>
	public int cd {
        get { return (int)_elementDic["cd"]; }
        set { elementDic["cd"] = value; }
    }
}

/// <summary>
/// 请求拒绝申请返回
/// </summary>
public class GS2CGetApplyRefuseBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="Id">申请id</param>
	public GS2CGetApplyRefuseBack(int Id )
	{
		// Storing Id here creates the dictionary, because the setter goes through elementDic.
		this.Id = Id;
	}

	public GS2CGetApplyRefuseBack()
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
        _elementDic.Add("Id", "int");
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
    /// 申请id
    /// </summary>
	public int Id {
        // Reads the "Id" key directly from _elementDic. It throws when the dictionary has not yet
        // been created by a setter or by elementDic.
        get { return (int)_elementDic["Id"]; }
        set { elementDic["Id"] = value; }
    }
}

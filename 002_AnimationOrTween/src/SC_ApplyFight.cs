/*
 * Defines two one-field messages, each holding an int in a dictionary keyed by field name and
 * built on first need. Setters create the dictionary, getters read it directly, and
 * CreateListValueST always returns null because neither has a list.
 */
using System.Collections.Generic;

/// <summary>
/// 同意邀请战斗申请凭证返回(无演武次数(直接等于开始))
/// </summary>
public class GS2CGetApplyAgreeBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="Id">申请id, 用于加速</param>
	public GS2CGetApplyAgreeBack(int Id )
	{
		// Setting Id through its setter creates the dictionary with the single "Id" key before
		// storing the value.
		this.Id = Id;
	}

	public GS2CGetApplyAgreeBack()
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
        // No list fields, so there is no case and every index returns null.
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 申请id, 用于加速
    /// </summary>
	public int Id {
        get { return (int)_elementDic["Id"]; }
        set { elementDic["Id"] = value; }
    }
}

/// <summary>
/// 请求随便切磋申请
/// </summary>
public class GS2CGetApplyFreeFightBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="cd">随便切磋cd时间戳</param>
	public GS2CGetApplyFreeFightBack(int cd )
	{
		// The only assignment, which also builds the dictionary on first use.
		this.cd = cd;
	}

	public GS2CGetApplyFreeFightBack()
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
        switch (propIdx)
        {
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 随便切磋cd时间戳
    /// </summary>
	public int cd {
        get { return (int)_elementDic["cd"]; }
        set { elementDic["cd"] = value; }
    }
}

/*
 * Carries a cd value and a list of StGhostShipPush entries in a dictionary keyed by field name.
 * Setters create the dictionary on first use, while getters expect it to exist already.
 * CreateListValueST creates an StGhostShipPush for the list at key position 1.
 */
using System.Collections.Generic;

/// <summary>
/// 获取所有幻影船返回
/// </summary>
public class GS2CGetAllGhostShipBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="cd">cd时间</param>
	/// <param name="list">幻影船列表</param>
	public GS2CGetAllGhostShipBack(int cd , System.Collections.Generic.List<StGhostShipPush> list )
	{
		this.cd = cd;
		// Stores the list reference as given. Passing null replaces the empty list that
		// InitializeStruct seeds with null.
		this.list = list;
	}

	public GS2CGetAllGhostShipBack()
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
        _elementDic.Add("list", new System.Collections.Generic.List<StGhostShipPush>());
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
        // Index 1 matches list, the second key added. Index 0 is cd and returns null.
        case 1:            return new StGhostShipPush();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// cd时间
    /// </summary>
	public int cd {
        // Reads _elementDic without the null check. An instance made by the parameterless
        // constructor must first be set, or have elementDic read, or this throws.
        get { return (int)_elementDic["cd"]; }
        set { elementDic["cd"] = value; }
    }
    /// <summary>
    /// 幻影船列表
    /// </summary>
	public System.Collections.Generic.List<StGhostShipPush> list {
        get { return (System.Collections.Generic.List<StGhostShipPush>)_elementDic["list"]; }
        set { elementDic["list"] = value; }
    }
}

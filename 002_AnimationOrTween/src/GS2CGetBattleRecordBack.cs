/*
 * Wraps a single list of StBattleRecord in a dictionary built on first need. The setter creates
 * the dictionary, while the getter reads it directly. CreateListValueST returns a new
 * StBattleRecord for position 0.
 */
using System.Collections.Generic;

/// <summary>
/// 获取战报列表返回
/// </summary>
public class GS2CGetBattleRecordBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="battleList">战斗记录列表</param>
	public GS2CGetBattleRecordBack(System.Collections.Generic.List<StBattleRecord> battleList )
	{
		// This one assignment both creates the dictionary and replaces its seeded empty list.
		this.battleList = battleList;
	}

	public GS2CGetBattleRecordBack()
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
        _elementDic.Add("battleList", new System.Collections.Generic.List<StBattleRecord>());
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
        // Position 0 because battleList is the only key, so every other index gives null.
        case 0:            return new StBattleRecord();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 战斗记录列表
    /// </summary>
	public System.Collections.Generic.List<StBattleRecord> battleList {
        // Casting a stored null yields null, so a null passed to the constructor comes back
        // unchanged.
        get { return (System.Collections.Generic.List<StBattleRecord>)_elementDic["battleList"]; }
        set { elementDic["battleList"] = value; }
    }
}

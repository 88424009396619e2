/*
 * A message with no fields. Its dictionary stays empty after InitializeStruct, and
 * CreateListValueST returns null for every index because the switch has no cases.
 */
using System.Collections.Generic;

/// <summary>
/// 获取所有宝箱返回
/// </summary>
public class GS2CGetAllChestBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	public GS2CGetAllChestBack()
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
    }

    public Dictionary<string, object> elementDic
    {
        get 
		{
			// Builds the empty dictionary on first access, so this property never hands back null.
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
}

/*
 * A message with no fields. InitializeStruct creates an empty dictionary, and CreateListValueST
 * always returns null.
 */
using System.Collections.Generic;

/// <summary>
/// 请求军团战申请人数返回
/// </summary>
public class GS2CGetApplyGuildBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	public GS2CGetApplyGuildBack()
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
			// Creates the dictionary on first read so that callers always receive an instance.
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

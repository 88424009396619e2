/*
 * Holds the same five-field layout as the card message, but with a list of StRune under runes, in
 * a dictionary built on first need. Setters go through elementDic and create it. Getters read it
 * directly and cast the stored object. CreateListValueST returns a new StRune for position 1 and
 * null for every other index.
 */
using System.Collections.Generic;

/// <summary>
/// 获取所有符文返回
/// </summary>
public class GS2CGetAllRuneBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="requestVlue">请求序号，客户端发什么层号，就给他发消息返回</param>
	/// <param name="runes">符文列表</param>
	/// <param name="num">总数</param>
	/// <param name="sortId">排序id</param>
	/// <param name="filterId">筛选id</param>
	public GS2CGetAllRuneBack(int requestVlue , System.Collections.Generic.List<StRune> runes , int num , int sortId , int filterId )
	{
		// The first setter call seeds all five keys, and the remaining lines only overwrite
		// values.
		this.requestVlue = requestVlue;
		this.runes = runes;
		this.num = num;
		this.sortId = sortId;
		this.filterId = filterId;
	}

	public GS2CGetAllRuneBack()
	{	
	}
    
    #region implement ImRemoteStruct
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        // Without this guard a repeated call would hit Dictionary.Add on existing keys and throw.
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("requestVlue", "int");
        // Seeded as an empty list, so once the dictionary exists the getter returns an empty
        // collection rather than null until a list is set.
        _elementDic.Add("runes", new System.Collections.Generic.List<StRune>());
        _elementDic.Add("num", "int");
        _elementDic.Add("sortId", "int");
        _elementDic.Add("filterId", "int");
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
        // Position 1 counts keys from 0 in Add order: requestVlue is 0, runes is 1.
        case 1:            return new StRune();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 请求序号，客户端发什么层号，就给他发消息返回
    /// </summary>
	public int requestVlue {
        get { return (int)_elementDic["requestVlue"]; }
        set { elementDic["requestVlue"] = value; }
    }
    /// <summary>
    /// 符文列表
    /// </summary>
	public System.Collections.Generic.List<StRune> runes {
        // Returns the very list stored in the dictionary, so adding to it changes this message's
        // contents.
        get { return (System.Collections.Generic.List<StRune>)_elementDic["runes"]; }
        set { elementDic["runes"] = value; }
    }
    /// <summary>
    /// 总数
    /// </summary>
	public int num {
        get { return (int)_elementDic["num"]; }
        set { elementDic["num"] = value; }
    }
    /// <summary>
    /// 排序id
    /// </summary>
	public int sortId {
        get { return (int)_elementDic["sortId"]; }
        set { elementDic["sortId"] = value; }
    }
    /// <summary>
    /// 筛选id
    /// </summary>
	public int filterId {
        get { return (int)_elementDic["filterId"]; }
        set { elementDic["filterId"] = value; }
    }
}

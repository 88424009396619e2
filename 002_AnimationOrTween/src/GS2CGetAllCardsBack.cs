/*
 * Stores the five fields of this message as entries in a string-keyed dictionary, and each typed
 * property reads or writes its own key. InitializeStruct builds the dictionary on first need and
 * seeds every key. Setters reach it through elementDic, so the first assignment creates it.
 * Getters read _elementDic directly, so the dictionary must already exist. CreateListValueST
 * supplies a new StBaseCard for the list property at key position 1.
 */
using System.Collections.Generic;

/// <summary>
/// 获取所有卡牌返回
/// </summary>
public class GS2CGetAllCardsBack : IRemoteStruct
{
	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="requestVlue">请求序号，客户端发什么层号，就给他发消息返回</param>
	/// <param name="cardList">卡牌列表</param>
	/// <param name="num">总数</param>
	/// <param name="sortId">排序id</param>
	/// <param name="filterId">筛选id</param>
	public GS2CGetAllCardsBack(int requestVlue , System.Collections.Generic.List<StBaseCard> cardList , int num , int sortId , int filterId )
	{
		// Each assignment runs a setter through elementDic, so the first one builds the dictionary
		// with all five keys before requestVlue gets its value.
		this.requestVlue = requestVlue;
		this.cardList = cardList;
		this.num = num;
		this.sortId = sortId;
		this.filterId = filterId;
	}

	public GS2CGetAllCardsBack()
	{	
	}
    
    #region implement ImRemoteStruct
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    public void InitializeStruct()
    {
        // The early return keeps a second call from re-adding keys, which Dictionary.Add would
        // reject with an exception, and from discarding values already set.
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("requestVlue", "int");
        // The list key starts as an empty list, while the int keys start as the string "int".
        _elementDic.Add("cardList", new System.Collections.Generic.List<StBaseCard>());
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
        // Position 1 is cardList, the second key added in InitializeStruct. Any other index,
        // including 0 for requestVlue, returns null.
        case 1:            return new StBaseCard();
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 请求序号，客户端发什么层号，就给他发消息返回
    /// </summary>
	public int requestVlue {
        // The cast to int works only after an int has been stored under this key, because the
        // seeded string "int" does not cast.
        get { return (int)_elementDic["requestVlue"]; }
        set { elementDic["requestVlue"] = value; }
    }
    /// <summary>
    /// 卡牌列表
    /// </summary>
	public System.Collections.Generic.List<StBaseCard> cardList {
        get { return (System.Collections.Generic.List<StBaseCard>)_elementDic["cardList"]; }
        set { elementDic["cardList"] = value; }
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

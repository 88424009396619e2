/*
 * Stores the integers type and idOrNum as dictionary entries under those names, created lazily and
 * reached through typed properties.
 */
using System.Collections.Generic;

public class StRewardList : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// Both keys start as the string "int", so reading either before its setter runs throws on
		// the int cast.
		_elementDic.Add("type", "int");
		_elementDic.Add("idOrNum", "int");
	}
	public Dictionary<string, object> elementDic
	{
		get
		{
			if(_elementDic == null)
			{
				InitializeStruct();
			}
			return _elementDic;
		}
	}
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StRewardList(int type, int idOrNum)
	{
		this.type = type;
		this.idOrNum = idOrNum;
	}
	public StRewardList()
	{
	}
	public int type
	{
		get
		{
			return (int)_elementDic["type"];
		}
		set
		{
			elementDic["type"] = value;
		}
	}
	public int idOrNum
	{
		get
		{
			return (int)_elementDic["idOrNum"];
		}
		set
		{
			elementDic["idOrNum"] = value;
		}
	}
}

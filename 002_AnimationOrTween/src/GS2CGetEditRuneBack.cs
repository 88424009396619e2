/*
 * Reply holding a list of rune ids under the key "runeList". A fresh instance reads back an empty
 * list once the dictionary exists, and assigning replaces that list object instead of filling it.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEditRuneBack" 
/// </summary>
public class GS2CGetEditRuneBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEditRuneBack(List<int> runeList)
	{
		this.runeList = runeList;
	}
	public GS2CGetEditRuneBack()
	{
	}

	//初始化函数
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();;
		// The empty list lets the getter cast succeed before runeList is assigned.
		_elementDic.Add("runeList", new List<int>());
	}

	public Dictionary<string, object> elementDic
	{ 
		get
		{
			if (_elementDic == null)
			{
				this.InitializeStruct();
			}
			return _elementDic;
		}
	}



	//解析List
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		// runeList holds ints rather than nested structures, so every index, including 0, returns
		// null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
/// <summary>
/// runelist s 
/// </summary>

	public List<int> runeList
	{
		set
		{
			elementDic["runeList"] = value;
		}
		get
		{
			return (List<int>)_elementDic["runeList"];
		}
	}
}

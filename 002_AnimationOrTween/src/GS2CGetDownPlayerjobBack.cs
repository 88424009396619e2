/*
 * Reply carrying a job string and a player Id, kept in one dictionary keyed by property name.
 * InitializeStruct seeds each key with its type name as a string, the setters overwrite those
 * entries, and the getters cast them back.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetDownPlayerjobBack" 
/// 说明：取下职业
/// </summary>
public class GS2CGetDownPlayerjobBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetDownPlayerjobBack(String job, int Id)
	{
		// Assigning through the setter touches elementDic first, so the dictionary exists before
		// the entry is written.
		this.job = job;

		this.Id = Id;

	}
	public GS2CGetDownPlayerjobBack()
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
		_elementDic.Add("job", "string");
		_elementDic.Add("Id", "int");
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
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///解锁职业

	public string job
	{
		set
		{
			elementDic["job"] = value;
		}
		get
		{
			// Reads the backing field directly, so this throws NullReferenceException if neither
			// elementDic nor InitializeStruct has run yet.
			return (string)_elementDic["job"];
		}
	}
///玩家id

	public int Id
	{
		set
		{
			elementDic["Id"] = value;
		}
		get
		{
			// Until Id is set, the entry holds the string "int", so this unboxing cast throws
			// InvalidCastException.
			return (int)_elementDic["Id"];
		}
	}
}

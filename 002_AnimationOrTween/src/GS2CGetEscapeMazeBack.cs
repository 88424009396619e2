/*
 * Reply to a maze escape, carrying the maze id. The id is stored as a boxed int in a dictionary
 * that is created on first access.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEscapeMazeBack" 
/// 说明：迷宫逃脱返回
/// </summary>
public class GS2CGetEscapeMazeBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEscapeMazeBack(int id)
	{
		this.id = id;
	}
	public GS2CGetEscapeMazeBack()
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
		// The seed value is the string "int", so the id getter throws InvalidCastException until
		// id has been assigned.
		_elementDic.Add("id", "int");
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
		// The only property is a scalar, so every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///迷宫id

	public int id
	{
		set
		{
			elementDic["id"] = value;
		}
		get
		{
			return (int)_elementDic["id"];
		}
	}
}

/*
 * Reply to a skill-point reset request, carrying the evolvable skill point count. The count is
 * stored by name in a lazily created dictionary.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEvoPointBack" 
/// 说明：请求洗技能点返回
/// </summary>
public class GS2CGetEvoPointBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEvoPointBack(int evoPoint)
	{
		this.evoPoint = evoPoint;
	}
	public GS2CGetEvoPointBack()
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
		// The seed is the string "int", so evoPoint must be assigned before it can be read.
		_elementDic.Add("evoPoint", "int");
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
		// The single scalar property means every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///可进化技能点

	public int evoPoint
	{
		set
		{
			elementDic["evoPoint"] = value;
		}
		get
		{
			return (int)_elementDic["evoPoint"];
		}
	}
}

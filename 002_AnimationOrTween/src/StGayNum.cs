/*
 * Keeps two ints, gayNum and maxGayNum, in a dictionary keyed by property name. The dictionary is
 * created by the first setter call or elementDic read.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StGayNum:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StGayNum(int gayNum, int maxGayNum)
	{
		this.gayNum = gayNum;
		this.maxGayNum = maxGayNum;
	}

	public StGayNum() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("gayNum", "int");
			_elementDic.Add("maxGayNum", "int");

		return;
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
	
	public IRemoteStruct CreateListValueST(int propIdx) {
		switch (propIdx) {
			default:
				return null;
		}
	}
		
	public int gayNum {
		get {
			return (int)_elementDic["gayNum"];
		}
		set {
			elementDic["gayNum"] = value;
		}
	}
		
	/// <summary>
	/// This is stored independently of gayNum; nothing here keeps gayNum within maxGayNum.
	/// </summary>
	public int maxGayNum {
		get {
			return (int)_elementDic["maxGayNum"];
		}
		set {
			elementDic["maxGayNum"] = value;
		}
	}
}

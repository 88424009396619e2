/*
 * Pairs a cId with a costValue, both ints, in a dictionary keyed by property name. The dictionary
 * is built on the first setter call or elementDic read.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StExchange:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StExchange(int cId, int costValue)
	{
		this.cId = cId;
		this.costValue = costValue;
	}

	public StExchange() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("cId", "int");
			_elementDic.Add("costValue", "int");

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
		
	/// <summary>
	/// The getter skips the lazy build, so a default-constructed instance needs a setter or
	/// elementDic call before this is read.
	/// </summary>
	public int cId {
		get {
			return (int)_elementDic["cId"];
		}
		set {
			elementDic["cId"] = value;
		}
	}
		
	public int costValue {
		get {
			return (int)_elementDic["costValue"];
		}
		set {
			elementDic["costValue"] = value;
		}
	}
}

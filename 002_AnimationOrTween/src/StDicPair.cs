/*
 * Wraps one int key and one int value in a dictionary keyed by name. For example, new StDicPair(3,
 * 7) builds the dictionary through the first setter and ends with {"key": 3, "value": 7}.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StDicPair:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StDicPair(int key, int value)
	{
		this.key = key;
		this.value = value;
	}

	public StDicPair() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("key", "int");
			_elementDic.Add("value", "int");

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
		
	public int key {
		get {
			return (int)_elementDic["key"];
		}
		set {
			elementDic["key"] = value;
		}
	}
		
	public int value {
		get {
			return (int)_elementDic["value"];
		}
		// Inside this setter, value is the implicit setter argument and not the property, so the
		// assigned number is stored.
		set {
			elementDic["value"] = value;
		}
	}
}

/*
 * Stores four ints (isget, num, nextnum, lifecard) in a dictionary keyed by property name. The
 * dictionary is created on the first write or elementDic read, and the constructor fills every key
 * through the setters.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StFreeReward:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StFreeReward(int isget, int num, int nextnum, int lifecard)
	{
		this.isget = isget;
		this.num = num;
		this.nextnum = nextnum;
		this.lifecard = lifecard;
	}

	public StFreeReward() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("isget", "int");
			_elementDic.Add("num", "int");
			_elementDic.Add("nextnum", "int");
			_elementDic.Add("lifecard", "int");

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
	/// This is an int rather than a bool, so any integer can be stored and returned.
	/// </summary>
	public int isget {
		get {
			return (int)_elementDic["isget"];
		}
		set {
			elementDic["isget"] = value;
		}
	}
		
	public int num {
		get {
			return (int)_elementDic["num"];
		}
		set {
			elementDic["num"] = value;
		}
	}
		
	/// <summary>
	/// nextnum and num are independent entries; no ordering between them is enforced.
	/// </summary>
	public int nextnum {
		get {
			return (int)_elementDic["nextnum"];
		}
		set {
			elementDic["nextnum"] = value;
		}
	}
		
	public int lifecard {
		get {
			return (int)_elementDic["lifecard"];
		}
		set {
			elementDic["lifecard"] = value;
		}
	}
}

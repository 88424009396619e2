/*
 * Mixes three ints (id, cost, num) and two strings (des, info) in one name-keyed dictionary. The
 * dictionary is built lazily on the first write or elementDic read, and each property casts its
 * entry to its own type.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StEvoMat:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StEvoMat(int id, string des, int cost, int num, string info)
	{
		this.id = id;
		this.des = des;
		this.cost = cost;
		this.num = num;
		this.info = info;
	}

	public StEvoMat() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("id", "int");
			// String slots are seeded with the text "string", just as int slots get "int".
			_elementDic.Add("des", "string");
			_elementDic.Add("cost", "int");
			_elementDic.Add("num", "int");
			_elementDic.Add("info", "string");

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
		
	public int id {
		get {
			return (int)_elementDic["id"];
		}
		set {
			elementDic["id"] = value;
		}
	}
		
	/// <summary>
	/// Unlike the int properties, reading des before it is assigned does not throw. The slot holds
	/// the placeholder "string", which the cast accepts, so that text comes back as the value.
	/// </summary>
	public string des {
		get {
			return (string)_elementDic["des"];
		}
		set {
			elementDic["des"] = value;
		}
	}
		
	public int cost {
		get {
			return (int)_elementDic["cost"];
		}
		set {
			elementDic["cost"] = value;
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
		
	public string info {
		get {
			return (string)_elementDic["info"];
		}
		set {
			elementDic["info"] = value;
		}
	}
}

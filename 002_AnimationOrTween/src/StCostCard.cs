/*
 * Keeps six ints (id, type, addcost, oldcost, curcost, status) in a dictionary keyed by property
 * name. The dictionary is built on the first setter call or elementDic read, so the constructor's
 * assignments both create and fill it.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StCostCard:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// The arguments are stored exactly as given, with no relation enforced between the cost
	/// values. For example, new StCostCard(1, 2, 10, 40, 50, 0) reads back curcost as 50.
	/// </summary>
	public StCostCard(int id, int type, int addcost, int oldcost, int curcost, int status)
	{
		this.id = id;
		this.type = type;
		this.addcost = addcost;
		this.oldcost = oldcost;
		this.curcost = curcost;
		this.status = status;
	}

	public StCostCard() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			// Until it is set, each key holds the string "int", so an unset property cannot be
			// read as an int.
			_elementDic.Add("id", "int");
			_elementDic.Add("type", "int");
			_elementDic.Add("addcost", "int");
			_elementDic.Add("oldcost", "int");
			_elementDic.Add("curcost", "int");
			_elementDic.Add("status", "int");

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
	
	/// <summary>
	/// This returns null for every index, since the switch has no cases.
	/// </summary>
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
		
	public int type {
		get {
			return (int)_elementDic["type"];
		}
		set {
			elementDic["type"] = value;
		}
	}
		
	public int addcost {
		get {
			return (int)_elementDic["addcost"];
		}
		set {
			elementDic["addcost"] = value;
		}
	}
		
	public int oldcost {
		get {
			return (int)_elementDic["oldcost"];
		}
		set {
			elementDic["oldcost"] = value;
		}
	}
		
	public int curcost {
		get {
			return (int)_elementDic["curcost"];
		}
		set {
			elementDic["curcost"] = value;
		}
	}
		
	public int status {
		get {
			return (int)_elementDic["status"];
		}
		set {
			elementDic["status"] = value;
		}
	}
}

using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

/// <summary>
/// Holds seven values for one record (id, des, maxtime, hastime, type, numOrId, jfneed) in a
/// name-keyed dictionary; des is a string and the rest are ints. The first setter or elementDic
/// read builds the dictionary, and the properties cast on read.
/// </summary>
public class StFiveStarWar:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// The id setter runs first and creates the dictionary. Every other argument then overwrites
	/// its seeded placeholder.
	/// </summary>
	public StFiveStarWar(int id, string des, int maxtime, int hastime, int type, int numOrId, int jfneed)
	{
		this.id = id;
		this.des = des;
		this.maxtime = maxtime;
		this.hastime = hastime;
		this.type = type;
		this.numOrId = numOrId;
		this.jfneed = jfneed;
	}

	public StFiveStarWar() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("id", "int");
			// des starts as the text "string", so reading it unassigned returns that text instead
			// of throwing.
			_elementDic.Add("des", "string");
			_elementDic.Add("maxtime", "int");
			_elementDic.Add("hastime", "int");
			_elementDic.Add("type", "int");
			_elementDic.Add("numOrId", "int");
			_elementDic.Add("jfneed", "int");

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
		
	public string des {
		get {
			return (string)_elementDic["des"];
		}
		set {
			elementDic["des"] = value;
		}
	}
		
	/// <summary>
	/// maxtime and hastime are stored separately; nothing here keeps hastime within maxtime.
	/// </summary>
	public int maxtime {
		get {
			return (int)_elementDic["maxtime"];
		}
		set {
			elementDic["maxtime"] = value;
		}
	}
		
	public int hastime {
		get {
			return (int)_elementDic["hastime"];
		}
		set {
			elementDic["hastime"] = value;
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
		
	/// <summary>
	/// The single int is stored as given, whatever it is used for elsewhere.
	/// </summary>
	public int numOrId {
		get {
			return (int)_elementDic["numOrId"];
		}
		set {
			elementDic["numOrId"] = value;
		}
	}
		
	public int jfneed {
		get {
			return (int)_elementDic["jfneed"];
		}
		set {
			elementDic["jfneed"] = value;
		}
	}
}

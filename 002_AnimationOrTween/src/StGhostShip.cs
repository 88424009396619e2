/*
 * Holds seven entries in a name-keyed dictionary: cd, lv, quality, power and avatar as ints, and
 * id and name as strings. The dictionary is created by the first setter call or elementDic read,
 * then filled by the constructor's assignments in order.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StGhostShip:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// The cd setter runs first and triggers the one-time build. For example, new StGhostShip(0,
	/// "a1", "x", 5, 3, 900, 2) ends with id holding the string "a1".
	/// </summary>
	public StGhostShip(int cd, string id, string name, int lv, int quality, int power, int avatar)
	{
		this.cd = cd;
		this.id = id;
		this.name = name;
		this.lv = lv;
		this.quality = quality;
		this.power = power;
		this.avatar = avatar;
	}

	public StGhostShip() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("cd", "int");
			// In this type id is seeded and read as a string, so it is cast with (string) rather
			// than (int).
			_elementDic.Add("id", "string");
			_elementDic.Add("name", "string");
			_elementDic.Add("lv", "int");
			_elementDic.Add("quality", "int");
			_elementDic.Add("power", "int");
			_elementDic.Add("avatar", "int");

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
		
	public int cd {
		get {
			return (int)_elementDic["cd"];
		}
		set {
			elementDic["cd"] = value;
		}
	}
		
	/// <summary>
	/// An unassigned id returns the placeholder text "string" instead of throwing, which the
	/// int-typed ids elsewhere do not do.
	/// </summary>
	public string id {
		get {
			return (string)_elementDic["id"];
		}
		set {
			elementDic["id"] = value;
		}
	}
		
	public string name {
		get {
			return (string)_elementDic["name"];
		}
		set {
			elementDic["name"] = value;
		}
	}
		
	public int lv {
		get {
			return (int)_elementDic["lv"];
		}
		set {
			elementDic["lv"] = value;
		}
	}
		
	public int quality {
		get {
			return (int)_elementDic["quality"];
		}
		set {
			elementDic["quality"] = value;
		}
	}
		
	public int power {
		get {
			return (int)_elementDic["power"];
		}
		set {
			elementDic["power"] = value;
		}
	}
		
	public int avatar {
		get {
			return (int)_elementDic["avatar"];
		}
		set {
			elementDic["avatar"] = value;
		}
	}
}

/*
 * Keeps an id and two level ints, evoLv and strLv, in a dictionary keyed by property name. The
 * dictionary is created lazily by the first setter or elementDic access, and reads cast each entry
 * back to int.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StEvoCardInfo:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// Setting id first builds the dictionary. evoLv and strLv then replace their "int"
	/// placeholders, with no range checks on either level.
	/// </summary>
	public StEvoCardInfo(int id, int evoLv, int strLv)
	{
		this.id = id;
		this.evoLv = evoLv;
		this.strLv = strLv;
	}

	public StEvoCardInfo() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("id", "int");
			_elementDic.Add("evoLv", "int");
			_elementDic.Add("strLv", "int");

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
	/// Reading this before id is assigned throws: before the build it throws
	/// NullReferenceException, and after the build it throws InvalidCastException on the
	/// placeholder string.
	/// </summary>
	public int id {
		get {
			return (int)_elementDic["id"];
		}
		set {
			elementDic["id"] = value;
		}
	}
		
	public int evoLv {
		get {
			return (int)_elementDic["evoLv"];
		}
		set {
			elementDic["evoLv"] = value;
		}
	}
		
	public int strLv {
		get {
			return (int)_elementDic["strLv"];
		}
		set {
			elementDic["strLv"] = value;
		}
	}
}

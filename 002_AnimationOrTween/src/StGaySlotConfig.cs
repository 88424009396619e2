/*
 * Holds two ints, id and slotPos, in a name-keyed dictionary that is built lazily on first write
 * or elementDic access.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StGaySlotConfig:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	public StGaySlotConfig(int id, int slotPos)
	{
		this.id = id;
		this.slotPos = slotPos;
	}

	public StGaySlotConfig() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("id", "int");
			_elementDic.Add("slotPos", "int");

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
	/// A read needs the dictionary built and slotPos assigned, or the cast throws.
	/// </summary>
	public int slotPos {
		get {
			return (int)_elementDic["slotPos"];
		}
		set {
			elementDic["slotPos"] = value;
		}
	}
}

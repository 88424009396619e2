/*
 * Holds twenty int values in one dictionary keyed by property name, with a typed property for each
 * key that casts on read and stores on write. The dictionary is built lazily: the first setter
 * call or elementDic read runs InitializeStruct, which seeds every key. The twenty-argument
 * constructor relies on this by assigning through the setters. Until a key is assigned, it holds
 * only a placeholder.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StCommonProps:IRemoteStruct
{

	/// <summary>
	/// This is the only storage for every property. It stays null on an instance made with the
	/// parameterless constructor until elementDic, InitializeStruct or a setter is used.
	/// </summary>
	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// The energyMax assignment goes through its setter, which reads elementDic and so builds the
	/// dictionary before storing. Each later assignment overwrites its own placeholder, so after
	/// construction all twenty keys hold the passed ints.
	/// </summary>
	public StCommonProps(int energyMax, int buyActionNum, int gayCardCD, int refCost, int zcost, int ztime, int bcost, int btime, int lvaddq, int lvaddb, int lvaddh, int lvvip, int wrng, int mo9pay, int alipay, int tenpay, int modifyNickCost, int modifyForceCost, int isOpenArena, int resetSkillCost)
	{
		this.energyMax = energyMax;
		this.buyActionNum = buyActionNum;
		this.gayCardCD = gayCardCD;
		this.refCost = refCost;
		this.zcost = zcost;
		this.ztime = ztime;
		this.bcost = bcost;
		this.btime = btime;
		this.lvaddq = lvaddq;
		this.lvaddb = lvaddb;
		this.lvaddh = lvaddh;
		this.lvvip = lvvip;
		this.wrng = wrng;
		this.mo9pay = mo9pay;
		this.alipay = alipay;
		this.tenpay = tenpay;
		this.modifyNickCost = modifyNickCost;
		this.modifyForceCost = modifyForceCost;
		this.isOpenArena = isOpenArena;
		this.resetSkillCost = resetSkillCost;
	}

	public StCommonProps() {
	}

	/// <summary>
	/// Dictionary.Add throws on a duplicate key, so the null guard is what lets this be called more
	/// than once without throwing.
	/// </summary>
	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			// The seeds are type-name strings, not values. Reading an int property whose key still
			// holds "int" throws InvalidCastException, so each key must be assigned before it is
			// read.
			_elementDic.Add("energyMax", "int");
			_elementDic.Add("buyActionNum", "int");
			_elementDic.Add("gayCardCD", "int");
			_elementDic.Add("refCost", "int");
			_elementDic.Add("zcost", "int");
			_elementDic.Add("ztime", "int");
			_elementDic.Add("bcost", "int");
			_elementDic.Add("btime", "int");
			_elementDic.Add("lvaddq", "int");
			_elementDic.Add("lvaddb", "int");
			_elementDic.Add("lvaddh", "int");
			_elementDic.Add("lvvip", "int");
			_elementDic.Add("wrng", "int");
			_elementDic.Add("mo9pay", "int");
			_elementDic.Add("alipay", "int");
			_elementDic.Add("tenpay", "int");
			_elementDic.Add("modifyNickCost", "int");
			_elementDic.Add("modifyForceCost", "int");
			_elementDic.Add("isOpenArena", "int");
			_elementDic.Add("resetSkillCost", "int");

		return;
	}

	/// <summary>
	/// Every setter goes through this accessor. It returns the live dictionary, so writes made
	/// through it change what the properties read.
	/// </summary>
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
	/// There are no cases, so this returns null for every propIdx.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx) {
		switch (propIdx) {
			default:
				return null;
		}
	}
		
	/// <summary>
	/// Getters read _elementDic without the lazy check. For example, new StCommonProps() followed
	/// by energyMax = 5 makes this return 5, but reading it first throws NullReferenceException.
	/// </summary>
	public int energyMax {
		get {
			return (int)_elementDic["energyMax"];
		}
		// Setters use the indexer, which replaces an existing entry or adds a missing one, so
		// repeated assignment never throws.
		set {
			elementDic["energyMax"] = value;
		}
	}
		
	public int buyActionNum {
		get {
			return (int)_elementDic["buyActionNum"];
		}
		set {
			elementDic["buyActionNum"] = value;
		}
	}
		
	public int gayCardCD {
		get {
			return (int)_elementDic["gayCardCD"];
		}
		set {
			elementDic["gayCardCD"] = value;
		}
	}
		
	public int refCost {
		get {
			return (int)_elementDic["refCost"];
		}
		set {
			elementDic["refCost"] = value;
		}
	}
		
	public int zcost {
		get {
			return (int)_elementDic["zcost"];
		}
		set {
			elementDic["zcost"] = value;
		}
	}
		
	public int ztime {
		get {
			return (int)_elementDic["ztime"];
		}
		set {
			elementDic["ztime"] = value;
		}
	}
		
	public int bcost {
		get {
			return (int)_elementDic["bcost"];
		}
		set {
			elementDic["bcost"] = value;
		}
	}
		
	public int btime {
		get {
			return (int)_elementDic["btime"];
		}
		set {
			elementDic["btime"] = value;
		}
	}
		
	public int lvaddq {
		get {
			return (int)_elementDic["lvaddq"];
		}
		set {
			elementDic["lvaddq"] = value;
		}
	}
		
	public int lvaddb {
		get {
			return (int)_elementDic["lvaddb"];
		}
		set {
			elementDic["lvaddb"] = value;
		}
	}
		
	public int lvaddh {
		get {
			return (int)_elementDic["lvaddh"];
		}
		set {
			elementDic["lvaddh"] = value;
		}
	}
		
	public int lvvip {
		get {
			return (int)_elementDic["lvvip"];
		}
		set {
			elementDic["lvvip"] = value;
		}
	}
		
	public int wrng {
		get {
			return (int)_elementDic["wrng"];
		}
		set {
			elementDic["wrng"] = value;
		}
	}
		
	public int mo9pay {
		get {
			return (int)_elementDic["mo9pay"];
		}
		set {
			elementDic["mo9pay"] = value;
		}
	}
		
	public int alipay {
		get {
			return (int)_elementDic["alipay"];
		}
		set {
			elementDic["alipay"] = value;
		}
	}
		
	public int tenpay {
		get {
			return (int)_elementDic["tenpay"];
		}
		set {
			elementDic["tenpay"] = value;
		}
	}
		
	public int modifyNickCost {
		get {
			return (int)_elementDic["modifyNickCost"];
		}
		set {
			elementDic["modifyNickCost"] = value;
		}
	}
		
	public int modifyForceCost {
		get {
			return (int)_elementDic["modifyForceCost"];
		}
		set {
			elementDic["modifyForceCost"] = value;
		}
	}
		
	/// <summary>
	/// This is kept as an int like the other properties, not as a bool.
	/// </summary>
	public int isOpenArena {
		get {
			return (int)_elementDic["isOpenArena"];
		}
		set {
			elementDic["isOpenArena"] = value;
		}
	}
		
	public int resetSkillCost {
		get {
			return (int)_elementDic["resetSkillCost"];
		}
		set {
			elementDic["resetSkillCost"] = value;
		}
	}
}

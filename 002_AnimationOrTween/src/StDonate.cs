/*
 * Carries nine ints (zcoin, zbeili, rcoin, rbeili, lv1 to lv3, coinmax, coinmin) in a dictionary
 * keyed by property name. The dictionary is created on the first setter call or elementDic read
 * and seeded by InitializeStruct with "int" placeholders. Each property then reads by casting its
 * entry and writes by indexer.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StDonate:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// Assignments run in declaration order. The zcoin setter triggers the one-time dictionary
	/// build, and the eight later setters only overwrite placeholders.
	/// </summary>
	public StDonate(int zcoin, int zbeili, int rcoin, int rbeili, int lv1, int lv2, int lv3, int coinmax, int coinmin)
	{
		this.zcoin = zcoin;
		this.zbeili = zbeili;
		this.rcoin = rcoin;
		this.rbeili = rbeili;
		this.lv1 = lv1;
		this.lv2 = lv2;
		this.lv3 = lv3;
		this.coinmax = coinmax;
		this.coinmin = coinmin;
	}

	public StDonate() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("zcoin", "int");
			_elementDic.Add("zbeili", "int");
			_elementDic.Add("rcoin", "int");
			_elementDic.Add("rbeili", "int");
			_elementDic.Add("lv1", "int");
			_elementDic.Add("lv2", "int");
			_elementDic.Add("lv3", "int");
			_elementDic.Add("coinmax", "int");
			_elementDic.Add("coinmin", "int");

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
	/// A read needs a built dictionary and an assigned zcoin. Without the dictionary it throws
	/// NullReferenceException, and with only the placeholder it throws InvalidCastException.
	/// </summary>
	public int zcoin {
		get {
			return (int)_elementDic["zcoin"];
		}
		set {
			elementDic["zcoin"] = value;
		}
	}
		
	public int zbeili {
		get {
			return (int)_elementDic["zbeili"];
		}
		set {
			elementDic["zbeili"] = value;
		}
	}
		
	public int rcoin {
		get {
			return (int)_elementDic["rcoin"];
		}
		set {
			elementDic["rcoin"] = value;
		}
	}
		
	public int rbeili {
		get {
			return (int)_elementDic["rbeili"];
		}
		set {
			elementDic["rbeili"] = value;
		}
	}
		
	public int lv1 {
		get {
			return (int)_elementDic["lv1"];
		}
		set {
			elementDic["lv1"] = value;
		}
	}
		
	public int lv2 {
		get {
			return (int)_elementDic["lv2"];
		}
		set {
			elementDic["lv2"] = value;
		}
	}
		
	public int lv3 {
		get {
			return (int)_elementDic["lv3"];
		}
		set {
			elementDic["lv3"] = value;
		}
	}
		
	/// <summary>
	/// coinmax and coinmin are stored independently; nothing here keeps coinmin at or below
	/// coinmax.
	/// </summary>
	public int coinmax {
		get {
			return (int)_elementDic["coinmax"];
		}
		set {
			elementDic["coinmax"] = value;
		}
	}
		
	public int coinmin {
		get {
			return (int)_elementDic["coinmin"];
		}
		set {
			elementDic["coinmin"] = value;
		}
	}
}

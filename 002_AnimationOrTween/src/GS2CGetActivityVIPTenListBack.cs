/*
 * Stores five ints and a list of StVIPTen rewards as dictionary entries named after the
 * properties, which cast them back on read. InitializeStruct runs once per instance and adds the
 * entries in an order that gives rewardlist index 5.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityVIPTenListBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	/// <summary>
	/// Each assignment passes through elementDic, so the first one creates the dictionary with its
	/// placeholders and every later one only replaces a value under an existing key.
	/// </summary>
	public GS2CGetActivityVIPTenListBack(int Id, int points, int exchangeType, int ratepoints, int everypoints, List<StVIPTen> rewardlist) {
		this.Id = Id;
		this.points = points;
		this.exchangeType = exchangeType;
		this.ratepoints = ratepoints;
		this.everypoints = everypoints;
		this.rewardlist = rewardlist;
	}
	
	public GS2CGetActivityVIPTenListBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("Id", "int");
		_elementDic.Add("points", "int");
		_elementDic.Add("exchangeType", "int");
		_elementDic.Add("ratepoints", "int");
		_elementDic.Add("everypoints", "int");
		_elementDic.Add("rewardlist", new List<StVIPTen>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if(_elementDic == null) InitializeStruct();
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx) {
			// Index 5 is rewardlist; every other field is an int, so all other indexes give null.
			case 5: return new StVIPTen();
		}
		return null;
	}
	
	
	public int Id
	{
		get { return (int)_elementDic["Id"]; }
		set { elementDic["Id"] = value;}
	}
	public int points
	{
		get { return (int)_elementDic["points"]; }
		set { elementDic["points"] = value;}
	}
	public int exchangeType
	{
		get { return (int)_elementDic["exchangeType"]; }
		set { elementDic["exchangeType"] = value;}
	}
	public int ratepoints
	{
		get { return (int)_elementDic["ratepoints"]; }
		set { elementDic["ratepoints"] = value;}
	}
	public int everypoints
	{
		get { return (int)_elementDic["everypoints"]; }
		set { elementDic["everypoints"] = value;}
	}
	public List<StVIPTen> rewardlist
	{
		get { return (List<StVIPTen>)_elementDic["rewardlist"]; }
		set { elementDic["rewardlist"] = value;}
	}
}

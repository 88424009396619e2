/*
 * Holds an int tip, a string des and a list of StRebate in a name-keyed dictionary, with a typed
 * property over each entry.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityPayBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityPayBack(int tip, string des, List<StRebate> rebate) {
		this.tip = tip;
		this.des = des;
		this.rebate = rebate;
	}
	
	public GS2CGetActivityPayBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("tip", "int");
		_elementDic.Add("des", "string");
		// This is the third entry, index 2, the only index for which CreateListValueST returns an
		// element, a new StRebate.
		_elementDic.Add("rebate", new List<StRebate>());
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
			case 2: return new StRebate();
		}
		return null;
	}
	
	
	public int tip
	{
		// Returns the stored value cast to int, which throws while the entry still holds the "int"
		// placeholder.
		get { return (int)_elementDic["tip"]; }
		set { elementDic["tip"] = value;}
	}
	public string des
	{
		get { return (string)_elementDic["des"]; }
		set { elementDic["des"] = value;}
	}
	public List<StRebate> rebate
	{
		get { return (List<StRebate>)_elementDic["rebate"]; }
		set { elementDic["rebate"] = value;}
	}
}

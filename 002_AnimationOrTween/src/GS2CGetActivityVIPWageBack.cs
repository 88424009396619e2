/*
 * Carries one list of StVIPWage, stored under "wageList" in a dictionary created on demand, with
 * CreateListValueST supplying its elements.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityVIPWageBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityVIPWageBack(List<StVIPWage> wageList) {
		this.wageList = wageList;
	}
	
	public GS2CGetActivityVIPWageBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("wageList", new List<StVIPWage>());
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
			// wageList is the only entry, so it sits at index 0; other indexes give null.
			case 0: return new StVIPWage();
		}
		return null;
	}
	
	
	public List<StVIPWage> wageList
	{
		// Returns the empty list from InitializeStruct until another list is assigned.
		get { return (List<StVIPWage>)_elementDic["wageList"]; }
		set { elementDic["wageList"] = value;}
	}
}

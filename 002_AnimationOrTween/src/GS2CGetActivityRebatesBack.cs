/*
 * Holds two ints, payAll and rebPre, plus a list of StRebatesList records in one dictionary keyed
 * by field name. The constructor with arguments fills each entry through the setters.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityRebatesBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityRebatesBack(int payAll, int rebPre, List<StRebatesList> rebatesList) {
		this.payAll = payAll;
		this.rebPre = rebPre;
		this.rebatesList = rebatesList;
	}
	
	public GS2CGetActivityRebatesBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("payAll", "int");
		_elementDic.Add("rebPre", "int");
		// This is index 2 in insertion order, matching the single case in CreateListValueST.
		_elementDic.Add("rebatesList", new List<StRebatesList>());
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
			case 2: return new StRebatesList();
		}
		return null;
	}
	
	
	public int payAll
	{
		get { return (int)_elementDic["payAll"]; }
		set { elementDic["payAll"] = value;}
	}
	public int rebPre
	{
		get { return (int)_elementDic["rebPre"]; }
		set { elementDic["rebPre"] = value;}
	}
	public List<StRebatesList> rebatesList
	{
		// Before any assignment this returns the empty list created in InitializeStruct, as long
		// as the dictionary already exists.
		get { return (List<StRebatesList>)_elementDic["rebatesList"]; }
		set { elementDic["rebatesList"] = value;}
	}
}

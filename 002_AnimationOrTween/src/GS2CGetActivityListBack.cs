/*
 * Carries two lists of StActivity, each stored under its field name in one dictionary, with
 * CreateListValueST building their elements.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityListBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityListBack(List<StActivity> activitylist1, List<StActivity> activitylist2) {
		this.activitylist1 = activitylist1;
		this.activitylist2 = activitylist2;
	}
	
	public GS2CGetActivityListBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// These are added first and second, matching cases 0 and 1 in CreateListValueST.
		_elementDic.Add("activitylist1", new List<StActivity>());
		_elementDic.Add("activitylist2", new List<StActivity>());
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
			// Both indexes yield an StActivity because both lists share that element type; any
			// other index gives null.
			case 0: return new StActivity();
			case 1: return new StActivity();
		}
		return null;
	}
	
	
	public List<StActivity> activitylist1
	{
		get { return (List<StActivity>)_elementDic["activitylist1"]; }
		set { elementDic["activitylist1"] = value;}
	}
	public List<StActivity> activitylist2
	{
		get { return (List<StActivity>)_elementDic["activitylist2"]; }
		set { elementDic["activitylist2"] = value;}
	}
}

/*
 * Wraps one string, des, in a name-keyed dictionary that the setter creates on demand.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityCodeBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityCodeBack(string des) {
		this.des = des;
	}
	
	public GS2CGetActivityCodeBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// Until des is assigned, its getter returns this placeholder text rather than null.
		_elementDic.Add("des", "string");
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
		}
		return null;
	}
	
	
	public string des
	{
		get { return (string)_elementDic["des"]; }
		set { elementDic["des"] = value;}
	}
}

/*
 * Wraps a single int, percent, as a named entry in a dictionary that the setter creates on first
 * use.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityShipBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityShipBack(int percent) {
		this.percent = percent;
	}
	
	public GS2CGetActivityShipBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("percent", "int");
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
	
	
	public int percent
	{
		// The dictionary must exist and percent must have been assigned, or this throws on the
		// null field or on casting the "int" placeholder.
		get { return (int)_elementDic["percent"]; }
		set { elementDic["percent"] = value;}
	}
}

/*
 * Wraps a single int, pvpId, in a named dictionary entry; the setter creates the dictionary on
 * first use, while the getter expects it to exist already.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CCreateTeamBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CCreateTeamBack(int pvpId) {
		this.pvpId = pvpId;
	}
	
	public GS2CCreateTeamBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// Holds the string "int" until a real value replaces it.
		_elementDic.Add("pvpId", "int");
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
	
	
	public int pvpId
	{
		get { return (int)_elementDic["pvpId"]; }
		set { elementDic["pvpId"] = value;}
	}
}

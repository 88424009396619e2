/*
 * Wraps one int, id, as the sole entry of a dictionary that the setter builds on first use and the
 * getter expects to exist.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityVIPWageExchangeBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityVIPWageExchangeBack(int id) {
		this.id = id;
	}
	
	public GS2CGetActivityVIPWageExchangeBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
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
	
	
	public int id
	{
		// Casts the stored object to int, so reading before an assignment fails on the "int"
		// placeholder.
		get { return (int)_elementDic["id"]; }
		set { elementDic["id"] = value;}
	}
}

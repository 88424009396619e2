/*
 * Has no fields of its own: InitializeStruct leaves an empty dictionary, created once on first
 * access to elementDic, and CreateListValueST yields null whatever index it is given.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CEnterGameServerBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CEnterGameServerBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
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
}

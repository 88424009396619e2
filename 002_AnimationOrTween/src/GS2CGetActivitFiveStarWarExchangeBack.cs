/*
 * Stores two ints, itemid and jifen, as named dictionary entries set through properties that
 * create the dictionary on demand.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivitFiveStarWarExchangeBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivitFiveStarWarExchangeBack(int itemid, int jifen) {
		this.itemid = itemid;
		this.jifen = jifen;
	}
	
	public GS2CGetActivitFiveStarWarExchangeBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// Each int starts as the string "int", so reading itemid or jifen before assigning them
		// fails the int cast.
		_elementDic.Add("itemid", "int");
		_elementDic.Add("jifen", "int");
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
		// There are no list fields, so no index yields an element.
		switch(propIdx) {
		}
		return null;
	}
	
	
	public int itemid
	{
		get { return (int)_elementDic["itemid"]; }
		set { elementDic["itemid"] = value;}
	}
	public int jifen
	{
		get { return (int)_elementDic["jifen"]; }
		set { elementDic["jifen"] = value;}
	}
}

/*
 * Keeps an id, a title, a list of ints, a list of strings and a rebate in one name-keyed
 * dictionary behind typed properties. Both lists hold plain values, so CreateListValueST has
 * nothing to build and returns null for every index.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityCardASLBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityCardASLBack(int id, string title, List<int> cIds, List<string> showInfo, int rebate) {
		this.id = id;
		this.title = title;
		this.cIds = cIds;
		this.showInfo = showInfo;
		this.rebate = rebate;
	}
	
	public GS2CGetActivityCardASLBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("title", "string");
		// These are new empty lists, so cIds and showInfo read as empty rather than null once the
		// dictionary exists.
		_elementDic.Add("cIds", new List<int>());
		_elementDic.Add("showInfo", new List<string>());
		_elementDic.Add("rebate", "int");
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
		get { return (int)_elementDic["id"]; }
		// Goes through elementDic, so assigning a field on a fresh instance first creates the
		// dictionary and then replaces the placeholder under the existing key.
		set { elementDic["id"] = value;}
	}
	public string title
	{
		get { return (string)_elementDic["title"]; }
		set { elementDic["title"] = value;}
	}
	public List<int> cIds
	{
		get { return (List<int>)_elementDic["cIds"]; }
		set { elementDic["cIds"] = value;}
	}
	public List<string> showInfo
	{
		get { return (List<string>)_elementDic["showInfo"]; }
		set { elementDic["showInfo"] = value;}
	}
	public int rebate
	{
		get { return (int)_elementDic["rebate"]; }
		set { elementDic["rebate"] = value;}
	}
}

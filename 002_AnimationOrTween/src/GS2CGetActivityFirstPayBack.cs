/*
 * Holds an id, a title, a cId, an info string and a list of strings as dictionary entries named
 * after the properties. String fields start as the text "string", int fields as the text "int",
 * and showInfo as an empty list.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityFirstPayBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityFirstPayBack(int id, string title, int cId, string info, List<string> showInfo) {
		this.id = id;
		this.title = title;
		this.cId = cId;
		this.info = info;
		this.showInfo = showInfo;
	}
	
	public GS2CGetActivityFirstPayBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("title", "string");
		_elementDic.Add("cId", "int");
		_elementDic.Add("info", "string");
		_elementDic.Add("showInfo", new List<string>());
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
		// showInfo contains strings, not IRemoteStruct values, so no index, including its own
		// index 4, produces an element.
		switch(propIdx) {
		}
		return null;
	}
	
	
	public int id
	{
		get { return (int)_elementDic["id"]; }
		set { elementDic["id"] = value;}
	}
	public string title
	{
		get { return (string)_elementDic["title"]; }
		set { elementDic["title"] = value;}
	}
	public int cId
	{
		// The cast to int succeeds only after a real int has been stored over the "int"
		// placeholder.
		get { return (int)_elementDic["cId"]; }
		set { elementDic["cId"] = value;}
	}
	public string info
	{
		get { return (string)_elementDic["info"]; }
		set { elementDic["info"] = value;}
	}
	public List<string> showInfo
	{
		get { return (List<string>)_elementDic["showInfo"]; }
		set { elementDic["showInfo"] = value;}
	}
}

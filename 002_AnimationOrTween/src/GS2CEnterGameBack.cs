/*
 * Bundles base, player and common property structs, a title string and a list of ints into one
 * dictionary keyed by field name, read and written through typed properties. Struct and list
 * fields start as fresh empty instances, and the title starts as the placeholder text "string".
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CEnterGameBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CEnterGameBack(StBaseProps baseProps, StPlayerProps playerProps, StCommonProps commonProps, string playTitle, List<int> cids) {
		this.baseProps = baseProps;
		this.playerProps = playerProps;
		this.commonProps = commonProps;
		this.playTitle = playTitle;
		this.cids = cids;
	}
	
	public GS2CEnterGameBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("baseProps", new StBaseProps());
		_elementDic.Add("playerProps", new StPlayerProps());
		_elementDic.Add("commonProps", new StCommonProps());
		_elementDic.Add("playTitle", "string");
		// cids is index 4, but its elements are ints rather than IRemoteStruct values, so
		// CreateListValueST has no case for it.
		_elementDic.Add("cids", new List<int>());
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
	
	
	public StBaseProps baseProps
	{
		// Before any assignment this returns the StBaseProps created in InitializeStruct, provided
		// the dictionary was built first.
		get { return (StBaseProps)_elementDic["baseProps"]; }
		set { elementDic["baseProps"] = value;}
	}
	public StPlayerProps playerProps
	{
		get { return (StPlayerProps)_elementDic["playerProps"]; }
		set { elementDic["playerProps"] = value;}
	}
	public StCommonProps commonProps
	{
		get { return (StCommonProps)_elementDic["commonProps"]; }
		set { elementDic["commonProps"] = value;}
	}
	public string playTitle
	{
		get { return (string)_elementDic["playTitle"]; }
		set { elementDic["playTitle"] = value;}
	}
	public List<int> cids
	{
		get { return (List<int>)_elementDic["cids"]; }
		set { elementDic["cids"] = value;}
	}
}

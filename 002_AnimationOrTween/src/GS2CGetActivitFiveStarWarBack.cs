/*
 * Holds four int fields and a list of StFiveStarWar entries in a name-keyed dictionary, and each
 * property casts its entry back to the declared type. InitializeStruct fixes the key order, and
 * CreateListValueST follows that order to build list elements by index.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivitFiveStarWarBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivitFiveStarWarBack(int id, int jifen, int strtype, int proportion, List<StFiveStarWar> exchangelist) {
		this.id = id;
		this.jifen = jifen;
		this.strtype = strtype;
		this.proportion = proportion;
		this.exchangelist = exchangelist;
	}
	
	public GS2CGetActivitFiveStarWarBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("jifen", "int");
		_elementDic.Add("strtype", "int");
		_elementDic.Add("proportion", "int");
		// This is the fifth entry, index 4, the one index that CreateListValueST answers with a
		// new StFiveStarWar.
		_elementDic.Add("exchangelist", new List<StFiveStarWar>());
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
			case 4: return new StFiveStarWar();
		}
		return null;
	}
	
	
	public int id
	{
		// Reads _elementDic directly, so on an instance from the parameterless constructor this
		// throws until a setter or InitializeStruct has created the dictionary.
		get { return (int)_elementDic["id"]; }
		set { elementDic["id"] = value;}
	}
	public int jifen
	{
		get { return (int)_elementDic["jifen"]; }
		set { elementDic["jifen"] = value;}
	}
	public int strtype
	{
		get { return (int)_elementDic["strtype"]; }
		set { elementDic["strtype"] = value;}
	}
	public int proportion
	{
		get { return (int)_elementDic["proportion"]; }
		set { elementDic["proportion"] = value;}
	}
	public List<StFiveStarWar> exchangelist
	{
		get { return (List<StFiveStarWar>)_elementDic["exchangelist"]; }
		set { elementDic["exchangelist"] = value;}
	}
}

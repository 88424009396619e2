/*
 * Holds a coin count, two lists of StBetItem and a StWenZhangs value, each stored under its field
 * name in one dictionary that the typed properties read and write. InitializeStruct seeds the
 * dictionary with placeholders, and CreateListValueST builds one StBetItem for either list by its
 * index.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CCasinoAutoSellBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CCasinoAutoSellBack(int coin, List<StBetItem> soldItems, List<StBetItem> getItems, StWenZhangs wenzhang) {
		this.coin = coin;
		this.soldItems = soldItems;
		this.getItems = getItems;
		this.wenzhang = wenzhang;
	}
	
	public GS2CCasinoAutoSellBack() {
	}
	
	public void InitializeStruct() {
		// Guards the Add calls below, which would throw on a second run because the keys already
		// exist.
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// The order of these Add calls matches the indexes that CreateListValueST uses: coin 0,
		// soldItems 1, getItems 2, wenzhang 3.
		_elementDic.Add("coin", "int");
		_elementDic.Add("soldItems", new List<StBetItem>());
		_elementDic.Add("getItems", new List<StBetItem>());
		_elementDic.Add("wenzhang", new StWenZhangs());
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
			case 1: return new StBetItem();
			case 2: return new StBetItem();
		}
		return null;
	}
	
	
	public int coin
	{
		// Reads the backing field without initializing it, and the placeholder string "int" fails
		// this cast, so coin must be set first.
		get { return (int)_elementDic["coin"]; }
		set { elementDic["coin"] = value;}
	}
	public List<StBetItem> soldItems
	{
		get { return (List<StBetItem>)_elementDic["soldItems"]; }
		set { elementDic["soldItems"] = value;}
	}
	public List<StBetItem> getItems
	{
		get { return (List<StBetItem>)_elementDic["getItems"]; }
		set { elementDic["getItems"] = value;}
	}
	public StWenZhangs wenzhang
	{
		get { return (StWenZhangs)_elementDic["wenzhang"]; }
		set { elementDic["wenzhang"] = value;}
	}
}

/*
 * Holds two ints, Id and points, as named entries of a dictionary built on first access through
 * elementDic.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CGetActivityVIPTenRewardBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CGetActivityVIPTenRewardBack(int Id, int points) {
		this.Id = Id;
		this.points = points;
	}
	
	public GS2CGetActivityVIPTenRewardBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// Key names keep the properties' capitalization, so this entry is "Id", not "id".
		_elementDic.Add("Id", "int");
		_elementDic.Add("points", "int");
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
	
	
	public int Id
	{
		// Throws until Id has been assigned a real int.
		get { return (int)_elementDic["Id"]; }
		set { elementDic["Id"] = value;}
	}
	public int points
	{
		get { return (int)_elementDic["points"]; }
		set { elementDic["points"] = value;}
	}
}

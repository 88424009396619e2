/*
 * Carries a token, an ip, a port and a server name as named entries of one dictionary. The
 * constructor with arguments fills these entries through the property setters, once the elementDic
 * getter has created the dictionary.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;


public class GS2CChooseGameServerBack : IRemoteStruct {
	private Dictionary<string, object> _elementDic;
	
	
	public GS2CChooseGameServerBack(string token, string ip, int port, string serverName) {
		this.token = token;
		this.ip = ip;
		this.port = port;
		this.serverName = serverName;
	}
	
	public GS2CChooseGameServerBack() {
	}
	
	public void InitializeStruct() {
		if(_elementDic != null) return;
		
		_elementDic = new Dictionary<string, object>();
		// For string fields the placeholder is itself a string, so token, ip and serverName read
		// back as the literal text "string" until a value is assigned.
		_elementDic.Add("token", "string");
		_elementDic.Add("ip", "string");
		_elementDic.Add("port", "int");
		_elementDic.Add("serverName", "string");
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
		// No field here is a list, so null comes back for every index.
		switch(propIdx) {
		}
		return null;
	}
	
	
	public string token
	{
		get { return (string)_elementDic["token"]; }
		set { elementDic["token"] = value;}
	}
	public string ip
	{
		get { return (string)_elementDic["ip"]; }
		set { elementDic["ip"] = value;}
	}
	public int port
	{
		get { return (int)_elementDic["port"]; }
		set { elementDic["port"] = value;}
	}
	public string serverName
	{
		get { return (string)_elementDic["serverName"]; }
		set { elementDic["serverName"] = value;}
	}
}

/*
 * Carries six values in a dictionary keyed by property name that the typed properties read and
 * write: hasRole, isNewDevice and port as ints, and token, ip and serverName as strings. The
 * dictionary is built when a setter or elementDic first needs it. InitializeStruct seeds int keys
 * with "int" and string keys with "string". The six-argument constructor assigns every key through
 * the setters.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:éç¨çç»éè¿åï¼åç»å½ä¸åè´¦å·è·å¾½æ½æçå¤ç»å½
///</summary>

public class GS2CLoginBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CLoginBack
    (
        int hasRole, 
        int isNewDevice, 
        string token, 
        string ip, 
        int port, 
        string serverName
    )
    {
        this.hasRole = hasRole;
        this.isNewDevice = isNewDevice;
        this.token = token;
        this.ip = ip;
        this.port = port;
        this.serverName = serverName;
    }

    public GS2CLoginBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("hasRole", "int");
        _elementDic.Add("isNewDevice", "int");
        _elementDic.Add("token", "string");
        _elementDic.Add("ip", "string");
        _elementDic.Add("port", "int");
        _elementDic.Add("serverName", "string");
    }

    public Dictionary<string, object> elementDic
    {
        get
        {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        // None of the six fields is a list, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// hasRole
    /// </summary>
    public int hasRole {
        get { return (int)_elementDic["hasRole"]; }
        set { 
            elementDic["hasRole"] = value;
        }
    }
    /// <summary>
    /// isNewDevice
    /// </summary>
    public int isNewDevice {
        get { return (int)_elementDic["isNewDevice"]; }
        set { 
            elementDic["isNewDevice"] = value;
        }
    }
    /// <summary>
    /// token
    /// </summary>
    public string token {
        // Before token is set, this returns the seed text "string" rather than null.
        get { return (string)_elementDic["token"]; }
        set { 
            elementDic["token"] = value;
        }
    }
    /// <summary>
    /// ip
    /// </summary>
    public string ip {
        // ip is kept as plain text exactly as stored, and nothing here parses or checks it.
        get { return (string)_elementDic["ip"]; }
        set { 
            elementDic["ip"] = value;
        }
    }
    /// <summary>
    /// port
    /// </summary>
    public int port {
        // Unboxes the stored int with no range check. Before port is set the entry is the string
        // "int", and the cast throws InvalidCastException.
        get { return (int)_elementDic["port"]; }
        set { 
            elementDic["port"] = value;
        }
    }
    /// <summary>
    /// serverName
    /// </summary>
    public string serverName {
        get { return (string)_elementDic["serverName"]; }
        set { 
            elementDic["serverName"] = value;
        }
    }
}

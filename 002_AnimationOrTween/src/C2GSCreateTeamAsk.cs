/*
 * Builds a message with the fixed id 611 from a team id, a type code and a name. Each value is one
 * dictionary entry whose key matches the property name, and the dictionary is created on the first
 * write because every setter goes through elementDic.
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSCreateTeamAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public int pvpId
    {
        // The dictionary must exist and this key must hold a number before the getter runs,
        // because it reads the field and casts straight to int.
        get { return (int)_elementDic["pvpId"]; }
        set { elementDic["pvpId"] = value; }
    }

    public int pvptype
    {
        get { return (int)_elementDic["pvptype"]; }
        set { elementDic["pvptype"] = value; }
    }

    public String pvpname
    {
        // Before any set, this key holds the text "string" from InitializeStruct, so the cast
        // succeeds and returns that word.
        get { return (String)_elementDic["pvpname"]; }
        set { elementDic["pvpname"] = value; }
    }

    public C2GSCreateTeamAsk(int pvpId, int pvptype, String pvpname) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        this.pvpId = pvpId;
        this.pvptype = pvptype;
        this.pvpname = pvpname;
    }

    public C2GSCreateTeamAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 611;

    public int msgId
    {
        get { return _msgId; }
    }

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<String, Object>();
        // Each key starts with a type name as text ("int", "string"), which is replaced once the
        // matching setter stores a real value.
        _elementDic.Add("pvpId", "int");
        _elementDic.Add("pvptype", "int");
        _elementDic.Add("pvpname", "string");
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            default:
                break;
        }
        return null;
    }

    public Dictionary<String, Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
}

/*
 * Holds an integer type and a string idorname under the fixed message id 308, each kept as a
 * dictionary entry named after its property. The dictionary is created when a setter first goes
 * through elementDic.
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSFightGayAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public int type
    {
        // Casts the stored object to int, so this key needs a numeric value written by a setter
        // rather than the "int" text it is seeded with.
        get { return (int)_elementDic["type"]; }
        set { elementDic["type"] = value; }
    }

    public String idorname
    {
        get { return (String)_elementDic["idorname"]; }
        // Before a set, this returns the seeded text "string", because that placeholder is already
        // a String.
        set { elementDic["idorname"] = value; }
    }

    public C2GSFightGayAsk(int type, String idorname) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        this.type = type;
        this.idorname = idorname;
    }

    public C2GSFightGayAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 308;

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
        // The keys must match the property getters exactly, because lookups are case-sensitive.
        _elementDic.Add("type", "int");
        _elementDic.Add("idorname", "string");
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

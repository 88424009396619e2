using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

/// <summary>
/// Holds one string code under the fixed message id 409, stored under the key "code" in a
/// dictionary that the setter creates through elementDic.
/// </summary>
public class C2GSGetActivityCodeExchangeAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public String code
    {
        // If the code was never set, this returns the seeded text "string"; if the dictionary was
        // never built, the direct field read has nothing to look into.
        get { return (String)_elementDic["code"]; }
        set { elementDic["code"] = value; }
    }

    public C2GSGetActivityCodeExchangeAsk(String code) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        // Passing the code through the setter triggers lazy creation of the dictionary first.
        this.code = code;
    }

    public C2GSGetActivityCodeExchangeAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 409;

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
        // The placeholder "string" stays in place until code is assigned.
        _elementDic.Add("code", "string");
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

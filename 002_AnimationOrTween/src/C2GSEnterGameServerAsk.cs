/*
 * Carries one string token under the fixed message id 30, stored in a lazily created dictionary
 * under the key "token".
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSEnterGameServerAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public String token
    {
        // Reads the field without lazy creation; after initialization but before a set it returns
        // the text "string".
        get { return (String)_elementDic["token"]; }
        set { elementDic["token"] = value; }
    }

    public C2GSEnterGameServerAsk(String token) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        // Routing through the setter makes elementDic create the dictionary before the token is
        // written.
        this.token = token;
    }

    public C2GSEnterGameServerAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 30;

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
        // The value "string" is a type-name placeholder that the token setter overwrites.
        _elementDic.Add("token", "string");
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

/*
 * Wraps one integer server id under the fixed message id 8, stored in a lazily built dictionary
 * under the key "serverId".
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSChooseGameServerAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public int serverId
    {
        // Reads the field directly and unboxes the value to int, so a setter must have stored a
        // number first; until then the key holds the text "int".
        get { return (int)_elementDic["serverId"]; }
        set { elementDic["serverId"] = value; }
    }

    public C2GSChooseGameServerAsk(int serverId) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        // Assigning through the setter goes via elementDic, which builds the dictionary before the
        // value is stored.
        this.serverId = serverId;
    }

    public C2GSChooseGameServerAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 8;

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
        _elementDic.Add("serverId", "int");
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

using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

/// <summary>
/// Wraps one integer id under the fixed message id 653, kept in a dictionary under the key "id" and
/// created lazily by the setter.
/// </summary>
public class C2GSGetActivitFiveStarWarExchangeAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public int id
    {
        // Needs the id to have been set first, since the getter reads the field directly and the
        // key otherwise holds the text "int".
        get { return (int)_elementDic["id"]; }
        set { elementDic["id"] = value; }
    }

    public C2GSGetActivitFiveStarWarExchangeAsk(int id) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        // The setter goes through elementDic, so the dictionary exists before the id is stored.
        this.id = id;
    }

    public C2GSGetActivitFiveStarWarExchangeAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 653;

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
        // The placeholder "int" is overwritten when id is assigned.
        _elementDic.Add("id", "int");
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

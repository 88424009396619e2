/*
 * Holds one message with the fixed id 333 and a single list of card indexes, stored in a
 * string-keyed dictionary that is built on the first access through elementDic.
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSBattleRoundAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public List<int> cardidxs
    {
        // Reads the backing field directly, so the dictionary must already exist, which happens
        // once a setter or elementDic has run.
        get { return (List<int>)_elementDic["cardidxs"]; }
        set { elementDic["cardidxs"] = value; }
    }

    public C2GSBattleRoundAsk(List<int> cardidxs) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        this.cardidxs = cardidxs;
    }

    public C2GSBattleRoundAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 333;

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
        // This key is seeded with an empty list rather than a type name, so after initialization
        // the getter returns an empty list until a real one is set.
        _elementDic.Add("cardidxs", new List<int>());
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

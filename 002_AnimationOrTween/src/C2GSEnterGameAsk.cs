/*
 * Defines a message with no fields under the fixed id 40, and keeps an empty dictionary that is
 * built on first access.
 */
using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSEnterGameAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public C2GSEnterGameAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 40;

    public int msgId
    {
        get { return _msgId; }
    }

    public void InitializeStruct()
    {
        // The null check makes initialization happen only once per instance.
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<String, Object>();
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
        // Lazily creates the empty dictionary on first read and returns the same instance
        // afterwards.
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

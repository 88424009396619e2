using System;
using System.Collections.Generic;
using LitJson;
using MyXMLParser;

public class C2GSGetActivityVIPTenRewardAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<String, Object> _elementDic;
    public int Id
    {
        // The key is case-sensitive and must stay "Id" to match InitializeStruct; the value must
        // be set before the int cast can succeed.
        get { return (int)_elementDic["Id"]; }
        set { elementDic["Id"] = value; }
    }

    public C2GSGetActivityVIPTenRewardAsk(int Id) //构造函数有参数的   便于其他地方的传参   方便调用
    {
        // Going through the setter builds the dictionary via elementDic first.
        this.Id = Id;
    }

    public C2GSGetActivityVIPTenRewardAsk() //构造函数没有参数的    解析数据的时候；
    {
    }
    private int _msgId = 416;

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
        // The placeholder text "int" remains until Id is assigned.
        _elementDic.Add("Id", "int");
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

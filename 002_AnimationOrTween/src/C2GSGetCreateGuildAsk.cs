/*
 * Carries a request with three fields, name, motto and avatar, each kept as a boxed value in a
 * string-keyed dictionary that the interface members expose; msgId is fixed at 464.
 */
using System.Collections.Generic;

public class C2GSGetCreateGuildAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetCreateGuildAsk(string name, string motto, int avatar)
    {
        this.name = name;
        this.motto = motto;
        this.avatar = avatar;
    }

    public C2GSGetCreateGuildAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    /// <summary>
    /// Fixed message number returned by msgId; no member of the class changes it.
    /// </summary>
    private int _msgId = 464;

    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Creates the dictionary once and seeds each key with its type name as a placeholder; later
    /// calls return early, so Add never meets a duplicate key.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("name", "string");
        _elementDic.Add("motto", "string");
        _elementDic.Add("avatar", "int");



    }

    public Dictionary<string, object> elementDic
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

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public string name
    {
        set
        {
            elementDic["name"] = value;
        }
        get
        {
            // Reads _elementDic directly, so the dictionary must already exist; on a parameterless
            // instance with no prior set or elementDic read, this throws.
            return (string)_elementDic["name"];
        }
    }

    public string motto
    {
        set
        {
            elementDic["motto"] = value;
        }
        get
        {
            return (string)_elementDic["motto"];
        }
    }

    public int avatar
    {
        set
        {
            elementDic["avatar"] = value;
        }
        get
        {
            return (int)_elementDic["avatar"];
        }
    }

}

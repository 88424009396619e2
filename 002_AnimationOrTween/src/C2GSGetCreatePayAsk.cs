/*
 * Holds an itemId and a platform string for message 510, kept as boxed values in a lazily built
 * dictionary that the setters fill through elementDic.
 */
using System.Collections.Generic;

public class C2GSGetCreatePayAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetCreatePayAsk(int itemId, string platform)
    {
        this.itemId = itemId;
        this.platform = platform;
    }

    public C2GSGetCreatePayAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 510;

    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Seeds itemId with the text "int" and platform with "string" as placeholders until real
    /// values are assigned.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("itemId", "int");
        _elementDic.Add("platform", "string");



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

    /// <summary>
    /// No field here is a nested struct, so the empty switch falls through and every index yields
    /// null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int itemId
    {
        set
        {
            elementDic["itemId"] = value;
        }
        get
        {
            // Unboxes from _elementDic without creating it; if itemId still holds its placeholder
            // "int", the cast throws InvalidCastException.
            return (int)_elementDic["itemId"];
        }
    }

    public string platform
    {
        set
        {
            elementDic["platform"] = value;
        }
        get
        {
            return (string)_elementDic["platform"];
        }
    }

}

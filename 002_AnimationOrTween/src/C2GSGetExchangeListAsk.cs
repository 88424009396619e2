/*
 * Carries an integer type for msgId 629, kept boxed under key "type" in a dictionary that the
 * setter allocates on first use.
 */
using System.Collections.Generic;

public class C2GSGetExchangeListAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetExchangeListAsk(int type)
    {
        this.type = type;
    }

    public C2GSGetExchangeListAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 629;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The stored value is the string "int" until type is assigned, so reading type first fails
        // the unboxing cast.
        _elementDic.Add("type", "int");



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
    /// No struct lists, so null for all indices.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int type
    {
        set
        {
            elementDic["type"] = value;
        }
        get
        {
            return (int)_elementDic["type"];
        }
    }

}

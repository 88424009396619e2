/*
 * No-payload request for msgId 473; besides that number, it exposes only an empty dictionary made
 * on first read of elementDic.
 */
using System.Collections.Generic;

public class C2GSGetExchangeTimeCostAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetExchangeTimeCostAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    /// <summary>
    /// Fixed per instance; the class never reassigns it.
    /// </summary>
    private int _msgId = 473;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();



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
    /// Nothing to construct for any index, so null is returned.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

}

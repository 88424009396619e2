/*
 * Carries a single integer mainIdx for msgId 683; the one-argument constructor sets it through the
 * setter, which allocates and seeds the dictionary first.
 */
using System.Collections.Generic;

public class C2GSGetEvoCardAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetEvoCardAsk(int mainIdx)
    {
        this.mainIdx = mainIdx;
    }

    public C2GSGetEvoCardAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 683;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Seeds mainIdx with the type name so the key exists; the setter then overwrites it via
        // the indexer, which replaces rather than adds.
        _elementDic.Add("mainIdx", "int");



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
    /// No nested struct, so null comes back for every index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int mainIdx
    {
        set
        {
            elementDic["mainIdx"] = value;
        }
        get
        {
            return (int)_elementDic["mainIdx"];
        }
    }

}

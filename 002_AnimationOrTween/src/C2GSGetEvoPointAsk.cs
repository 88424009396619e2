/*
 * Carries a list of integer card indices for msgId 676; unlike the scalar messages, its
 * placeholder is a real empty List<int>, so the getter works once the dictionary exists even
 * before any assignment.
 */
using System.Collections.Generic;

public class C2GSGetEvoPointAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetEvoPointAsk(List<int> cardIdxs)
    {
        // Stores the caller's list reference, so later changes to that list show up in this
        // message; passing null stores null.
        this.cardIdxs = cardIdxs;
    }

    public C2GSGetEvoPointAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 676;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("cardIdxs", new List<int>());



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
    /// Integers need no nested struct, so null for every index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public List<int> cardIdxs
    {
        set
        {
            elementDic["cardIdxs"] = value;
        }
        get
        {
            return (List<int>)_elementDic["cardIdxs"];
        }
    }

}

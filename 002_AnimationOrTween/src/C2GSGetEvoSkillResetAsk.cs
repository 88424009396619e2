/*
 * Sends a single integer idx under msgId 685, stored in the element dictionary created lazily by
 * the idx setter or elementDic.
 */
using System.Collections.Generic;

public class C2GSGetEvoSkillResetAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetEvoSkillResetAsk(int idx)
    {
        // Going through the setter rather than the field makes the constructor allocate and seed
        // the dictionary.
        this.idx = idx;
    }

    public C2GSGetEvoSkillResetAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 685;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("idx", "int");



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

    public int idx
    {
        set
        {
            elementDic["idx"] = value;
        }
        get
        {
            // Needs idx set first: the seeded "int" text cannot unbox to int.
            return (int)_elementDic["idx"];
        }
    }

}

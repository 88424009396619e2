/*
 * Packs a single integer, id, into a request with message id 810; the id property and any reader
 * of elementDic share one lazily built dictionary keyed by field name.
 */
using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpFriendPointsAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 810;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpFriendPointsAsk(int id)
    {
        // Setting through elementDic builds the dictionary first, then overwrites its initial
        // "int" type-name string.
        this.id = id;
    }

    public C2GSGetOpFriendPointsAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("id","int");
    }

	public Dictionary<string,object> elementDic
    {
        get
        {
            if (_elementDic == null)
                InitializeStruct();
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
    
    public int id
    {
         get{
             // Valid only once id has been set, since the initial type-name string fails the int
             // cast.
             return (int)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
}

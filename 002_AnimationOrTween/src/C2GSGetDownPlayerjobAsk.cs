/*
 * Wraps a single integer Id for message 489 in a string-keyed dictionary, created lazily and
 * filled through the Id setter.
 */
using System.Collections.Generic;

public class C2GSGetDownPlayerjobAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetDownPlayerjobAsk(int Id)
    {
        this.Id = Id;
    }

    public C2GSGetDownPlayerjobAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 489;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The key is "Id" with a capital I, and the property uses the same spelling; a different
        // key here would make the getter throw KeyNotFoundException.
        _elementDic.Add("Id", "int");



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

    public int Id
    {
        set
        {
            elementDic["Id"] = value;
        }
        get
        {
            // Requires a prior assignment: the slot first holds the text "int", which cannot be
            // unboxed to int.
            return (int)_elementDic["Id"];
        }
    }

}

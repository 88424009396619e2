/*
 * Sends a single integer id for msgId 264 through the same lazy dictionary layout as the escape
 * maze request with msgId 263.
 */
using System.Collections.Generic;

public class C2GSGetFightMazeAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetFightMazeAsk(int id)
    {
        this.id = id;
    }

    public C2GSGetFightMazeAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 264;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Seeded with the type name; the id setter replaces it with the boxed integer.
        _elementDic.Add("id", "int");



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
    /// Null for every index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int id
    {
        set
        {
            elementDic["id"] = value;
        }
        get
        {
            // Requires the dictionary to exist and id to be set; otherwise it throws.
            return (int)_elementDic["id"];
        }
    }

}

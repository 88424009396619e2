/*
 * Carries an integer pushId and a string id for msgId 282, both boxed in one dictionary built
 * lazily by the setters or elementDic.
 */
using System.Collections.Generic;

public class C2GSGetFightGhostShipAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetFightGhostShipAsk(int pushId, string id)
    {
        this.pushId = pushId;
        this.id = id;
    }

    public C2GSGetFightGhostShipAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 282;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("pushId", "int");
        // Here id is typed "string", unlike the integer id of the maze and exchange messages, so
        // its placeholder reads back as the text "string".
        _elementDic.Add("id", "string");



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

    public int pushId
    {
        set
        {
            elementDic["pushId"] = value;
        }
        get
        {
            // Unboxes from _elementDic directly; an unset pushId still holds the string "int",
            // which makes this cast throw.
            return (int)_elementDic["pushId"];
        }
    }

    public string id
    {
        set
        {
            elementDic["id"] = value;
        }
        get
        {
            return (string)_elementDic["id"];
        }
    }

}

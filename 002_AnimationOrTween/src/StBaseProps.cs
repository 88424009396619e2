/*
 * Holds a player's identity data, three ints and three strings, as entries of a string-keyed
 * dictionary. The parameterless constructor leaves the dictionary null; the six-argument one fills
 * it through the setters, each of which goes through elementDic and so creates it first. Once
 * built, the dictionary keeps its six keys and only their values change.
 */
using System.Collections.Generic;

public class StBaseProps : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBaseProps(int playerId, string nick, int force, string fcode, string serverName, int serverId)
    {
        this.playerId = playerId;
        this.nick = nick;
        this.force = force;
        this.fcode = fcode;
        this.serverName = serverName;
        this.serverId = serverId;
    }

    public StBaseProps()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("playerId", "int");
        _elementDic.Add("nick", "string");
        _elementDic.Add("force", "int");
        _elementDic.Add("fcode", "string");
        _elementDic.Add("serverName", "string");
        _elementDic.Add("serverId", "int");
    }
    /// <summary>
    /// Use this property for the raw entries, since it initializes on demand while the getters
    /// below read the backing field and do not.
    /// </summary>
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


    public int playerId
    {
        get { return (int)_elementDic["playerId"]; }
        set
        {
            elementDic["playerId"] = value;
        }
    }
    public string nick
    {
        // Unlike the int getters, reading a string entry before it is set does not throw: the cast
        // succeeds and returns the placeholder "string".
        get { return (string)_elementDic["nick"]; }
        set
        {
            elementDic["nick"] = value;
        }
    }
    public int force
    {
        get { return (int)_elementDic["force"]; }
        set
        {
            elementDic["force"] = value;
        }
    }
    public string fcode
    {
        get { return (string)_elementDic["fcode"]; }
        set
        {
            elementDic["fcode"] = value;
        }
    }
    public string serverName
    {
        get { return (string)_elementDic["serverName"]; }
        set
        {
            elementDic["serverName"] = value;
        }
    }
    public int serverId
    {
        get { return (int)_elementDic["serverId"]; }
        set
        {
            elementDic["serverId"] = value;
        }
    }
}

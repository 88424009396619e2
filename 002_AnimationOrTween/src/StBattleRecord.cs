/*
 * Represents one battle record with eight entries, mixing strings (id, nick, time) with integers,
 * all held in one dictionary keyed by property name. Setters write through elementDic and so
 * create the dictionary on first use, while getters read the backing field and cast. The
 * eight-argument constructor assigns every entry, so after it every getter returns a real value.
 */
using System.Collections.Generic;

public class StBattleRecord : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBattleRecord(string id, int type, string nick, int avatar, int lv, int win, int challenger, string time)
    {
        this.id = id;
        this.type = type;
        this.nick = nick;
        this.avatar = avatar;
        this.lv = lv;
        this.win = win;
        this.challenger = challenger;
        this.time = time;
    }

    public StBattleRecord()
    {

    }
    
    /// <summary>
    /// Runs once per instance: a second call returns at the null check, because Add on an existing
    /// key such as "id" would throw.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("id", "string");
        _elementDic.Add("type", "int");
        _elementDic.Add("nick", "string");
        _elementDic.Add("avatar", "int");
        _elementDic.Add("lv", "int");
        _elementDic.Add("win", "int");
        _elementDic.Add("challenger", "int");
        _elementDic.Add("time", "string");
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


    public string id
    {
        // Here id is a string, so the entry must be set with text; reading it unset yields the
        // placeholder "string".
        get { return (string)_elementDic["id"]; }
        set
        {
            elementDic["id"] = value;
        }
    }
    public int type
    {
        get { return (int)_elementDic["type"]; }
        set
        {
            elementDic["type"] = value;
        }
    }
    public string nick
    {
        get { return (string)_elementDic["nick"]; }
        set
        {
            elementDic["nick"] = value;
        }
    }
    public int avatar
    {
        get { return (int)_elementDic["avatar"]; }
        set
        {
            elementDic["avatar"] = value;
        }
    }
    public int lv
    {
        get { return (int)_elementDic["lv"]; }
        set
        {
            elementDic["lv"] = value;
        }
    }
    public int win
    {
        // win is held as an int rather than a bool, and any integer is stored as given.
        get { return (int)_elementDic["win"]; }
        set
        {
            elementDic["win"] = value;
        }
    }
    public int challenger
    {
        get { return (int)_elementDic["challenger"]; }
        set
        {
            elementDic["challenger"] = value;
        }
    }
    public string time
    {
        get { return (string)_elementDic["time"]; }
        set
        {
            elementDic["time"] = value;
        }
    }
}

/*
 * Represents one chat entry as five integer or string values plus a list of strings (point), all
 * kept in a dictionary keyed by property name. The setters create the dictionary through
 * elementDic before writing, and the getters read the backing field and cast. The six-argument
 * constructor writes every entry, so no placeholder remains afterwards.
 */
using System.Collections.Generic;

public class StChat : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StChat(int type, string nick, int times, string content, List<string> point, int flag)
    {
        this.type = type;
        this.nick = nick;
        this.times = times;
        this.content = content;
        this.point = point;
        this.flag = flag;
    }

    public StChat()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("type", "int");
        _elementDic.Add("nick", "string");
        _elementDic.Add("times", "int");
        _elementDic.Add("content", "string");
        // point starts as an empty string list, so it can be read and filled at once; the scalar
        // entries start as type-name strings instead.
        _elementDic.Add("point", new List<string>());
        _elementDic.Add("flag", "int");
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
    /// point is a list of strings, not structs, so no element factory applies and every index
    /// returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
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
    public int times
    {
        get { return (int)_elementDic["times"]; }
        set
        {
            elementDic["times"] = value;
        }
    }
    public string content
    {
        get { return (string)_elementDic["content"]; }
        set
        {
            elementDic["content"] = value;
        }
    }
    public List<string> point
    {
        get { return (List<string>)_elementDic["point"]; }
        set
        {
            elementDic["point"] = value;
        }
    }
    public int flag
    {
        get { return (int)_elementDic["flag"]; }
        set
        {
            elementDic["flag"] = value;
        }
    }
}

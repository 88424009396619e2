/*
 * Packs a username and a pwd string under msgId 44 into a dictionary; the two-argument constructor
 * fills both through setters, while the parameterless one leaves the dictionary unallocated.
 */
using System.Collections.Generic;

public class C2GSGetDevBindAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetDevBindAsk(string username, string pwd)
    {
        this.username = username;
        this.pwd = pwd;
    }

    public C2GSGetDevBindAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 44;

    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Stores the type names as placeholder values, so an unset username reads back as the literal
    /// "string" rather than null.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("username", "string");
        _elementDic.Add("pwd", "string");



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

    public string username
    {
        set
        {
            elementDic["username"] = value;
        }
        get
        {
            // Casts from _elementDic directly, so reading before any setter or elementDic access
            // on a parameterless instance throws NullReferenceException.
            return (string)_elementDic["username"];
        }
    }

    public string pwd
    {
        set
        {
            elementDic["pwd"] = value;
        }
        get
        {
            return (string)_elementDic["pwd"];
        }
    }

}

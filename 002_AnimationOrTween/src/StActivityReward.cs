/*
 * Holds three reward values in a string-keyed dictionary instead of fields, and each property
 * reads or writes one entry. The dictionary is built on demand with placeholder entries, and the
 * setters then overwrite those placeholders with real values.
 */
using System.Collections.Generic;

public class StActivityReward : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StActivityReward(int cid, string content, int btnState)
    {
        this.cid = cid;
        this.content = content;
        this.btnState = btnState;
    }

    public StActivityReward()
    {

    }
    
    /// <summary>
    /// The null check makes repeat calls do nothing; without it Add would throw for keys already
    /// present. Scalar entries start as the type-name strings "int" or "string", not as values.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("cid", "int");
        _elementDic.Add("content", "string");
        _elementDic.Add("btnState", "int");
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


    public int cid
    {
        get { return (int)_elementDic["cid"]; }
        set
        {
            elementDic["cid"] = value;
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
    public int btnState
    {
        get { return (int)_elementDic["btnState"]; }
        set
        {
            elementDic["btnState"] = value;
        }
    }
}

/*
 * Holds a chip id and a count as two integer entries of a dictionary that is built on first use of
 * elementDic or a setter.
 */
using System.Collections.Generic;

public class StChip : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StChip(int id, int num)
    {
        this.id = id;
        this.num = num;
    }

    public StChip()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("num", "int");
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


    public int id
    {
        // Needs the dictionary to exist and the entry to be set; on a parameterless instance,
        // reading before any set throws.
        get { return (int)_elementDic["id"]; }
        set
        {
            elementDic["id"] = value;
        }
    }
    public int num
    {
        // num has no range check, so zero or negative counts are stored as given.
        get { return (int)_elementDic["num"]; }
        set
        {
            elementDic["num"] = value;
        }
    }
}

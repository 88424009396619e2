/*
 * Holds a judge integer and a list of integer conditions in a dictionary-backed struct whose
 * entries are created lazily.
 */
using System.Collections.Generic;

public class StCardReplace : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StCardReplace(int judge, List<int> condition)
    {
        this.judge = judge;
        this.condition = condition;
    }

    public StCardReplace()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("judge", "int");
        // The list entry starts empty, so condition can be read and appended to right after
        // initialization; judge holds the string "int" until it is set.
        _elementDic.Add("condition", new List<int>());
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
    /// The condition list holds plain ints, so there is no element struct and every index returns
    /// null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }


    public int judge
    {
        get { return (int)_elementDic["judge"]; }
        set
        {
            elementDic["judge"] = value;
        }
    }
    public List<int> condition
    {
        get { return (List<int>)_elementDic["condition"]; }
        set
        {
            elementDic["condition"] = value;
        }
    }
}

/*
 * Stores an award's two integers, awardType and numOrId, as dictionary entries that
 * InitializeStruct fills with placeholders and the setters overwrite.
 */
using System.Collections.Generic;

public class StAward : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Each assignment goes through a setter, whose use of elementDic creates the dictionary first,
    /// so after this constructor both entries hold ints.
    /// </summary>
    public StAward(int awardType, int numOrId)
    {
        this.awardType = awardType;
        this.numOrId = numOrId;
    }

    public StAward()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("awardType", "int");
        _elementDic.Add("numOrId", "int");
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


    public int awardType
    {
        // Reads the backing field directly, so the dictionary must already exist and this entry
        // must have been set; otherwise the cast of the placeholder "int" fails.
        get { return (int)_elementDic["awardType"]; }
        set
        {
            elementDic["awardType"] = value;
        }
    }
    public int numOrId
    {
        get { return (int)_elementDic["numOrId"]; }
        set
        {
            elementDic["numOrId"] = value;
        }
    }
}

/*
 * Keeps a box id and its price as two integer entries of a lazily created dictionary that the
 * properties cast to and from.
 */
using System.Collections.Generic;

public class StBoxList : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBoxList(int boxId, int boxPrice)
    {
        this.boxId = boxId;
        this.boxPrice = boxPrice;
    }

    public StBoxList()
    {

    }
    
    /// <summary>
    /// Only the first call builds the dictionary; later calls return at once and leave any values
    /// already set unchanged.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("boxId", "int");
        _elementDic.Add("boxPrice", "int");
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


    public int boxId
    {
        get { return (int)_elementDic["boxId"]; }
        set
        {
            elementDic["boxId"] = value;
        }
    }
    public int boxPrice
    {
        // The price is a plain int with no range check, so zero or negative values are stored as
        // given.
        get { return (int)_elementDic["boxPrice"]; }
        set
        {
            elementDic["boxPrice"] = value;
        }
    }
}

/*
 * Describes one chip store entry: seven integers followed by three lists of StStoreCondition, all
 * kept in a dictionary keyed by property name. The setters create the dictionary through
 * elementDic, and the ten-argument constructor uses them to fill every entry. CreateListValueST
 * returns a blank StStoreCondition for each of the three list positions and null for every other
 * index.
 */
using System.Collections.Generic;

public class StChipStore : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StChipStore(int chipid, int id, int num, int curnum, int maxnum, int issp, int isFront, List<StStoreCondition> condition1, List<StStoreCondition> condition2, List<StStoreCondition> condition3)
    {
        this.chipid = chipid;
        this.id = id;
        this.num = num;
        this.curnum = curnum;
        this.maxnum = maxnum;
        this.issp = issp;
        this.isFront = isFront;
        this.condition1 = condition1;
        this.condition2 = condition2;
        this.condition3 = condition3;
    }

    public StChipStore()
    {

    }
    
    /// <summary>
    /// The three condition lists start empty, so they can be read and filled without being set
    /// first; the seven ints start as the string "int".
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("chipid", "int");
        _elementDic.Add("id", "int");
        _elementDic.Add("num", "int");
        _elementDic.Add("curnum", "int");
        _elementDic.Add("maxnum", "int");
        _elementDic.Add("issp", "int");
        _elementDic.Add("isFront", "int");
        _elementDic.Add("condition1", new List<StStoreCondition>());
        _elementDic.Add("condition2", new List<StStoreCondition>());
        _elementDic.Add("condition3", new List<StStoreCondition>());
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
    /// Indices are zero-based positions in the order entries are added: chipid is 0 and isFront is
    /// 6, so 7, 8 and 9 are condition1, condition2 and condition3. Indices 0 to 6 and any other
    /// value return null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
			case 7:
				return new StStoreCondition();
			case 8:
				return new StStoreCondition();
			case 9:
				return new StStoreCondition();
        }
        return null;
    }


    public int chipid
    {
        get { return (int)_elementDic["chipid"]; }
        set
        {
            elementDic["chipid"] = value;
        }
    }
    public int id
    {
        get { return (int)_elementDic["id"]; }
        set
        {
            elementDic["id"] = value;
        }
    }
    public int num
    {
        get { return (int)_elementDic["num"]; }
        set
        {
            elementDic["num"] = value;
        }
    }
    public int curnum
    {
        get { return (int)_elementDic["curnum"]; }
        set
        {
            elementDic["curnum"] = value;
        }
    }
    public int maxnum
    {
        // curnum and maxnum are stored independently; nothing here keeps curnum at or below
        // maxnum.
        get { return (int)_elementDic["maxnum"]; }
        set
        {
            elementDic["maxnum"] = value;
        }
    }
    public int issp
    {
        get { return (int)_elementDic["issp"]; }
        set
        {
            elementDic["issp"] = value;
        }
    }
    public int isFront
    {
        get { return (int)_elementDic["isFront"]; }
        set
        {
            elementDic["isFront"] = value;
        }
    }
    public List<StStoreCondition> condition1
    {
        get { return (List<StStoreCondition>)_elementDic["condition1"]; }
        set
        {
            // The list passed in is stored by reference, so later changes the caller makes to it
            // show through condition1; a null argument is kept as null.
            elementDic["condition1"] = value;
        }
    }
    public List<StStoreCondition> condition2
    {
        get { return (List<StStoreCondition>)_elementDic["condition2"]; }
        set
        {
            elementDic["condition2"] = value;
        }
    }
    public List<StStoreCondition> condition3
    {
        get { return (List<StStoreCondition>)_elementDic["condition3"]; }
        set
        {
            elementDic["condition3"] = value;
        }
    }
}

/*
 * Holds two ints, kbNum and ybNum, and a list of StVipBox in the name-keyed dictionary, which the
 * first setter or elementDic read creates. The ints are seeded with type-name strings and the list
 * with an empty list.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:å­¤å²é¨å¥è§£ç¯
///</summary>

public class GS2CGetVIPRevelIslandBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetVIPRevelIslandBack
    (
        int kbNum, 
        int ybNum, 
        List<StVipBox> boxlist
    )
    {
        this.kbNum = kbNum;
        this.ybNum = ybNum;
        this.boxlist = boxlist;
    }

    public GS2CGetVIPRevelIslandBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("kbNum", "int");
        _elementDic.Add("ybNum", "int");
        _elementDic.Add("boxlist", new List<StVipBox>());
    }

    public Dictionary<string, object> elementDic
    {
        get
        {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx) {
            // Case numbers follow key order in InitializeStruct: kbNum is 0, ybNum 1 and boxlist
            // 2. So only 2 returns an element; 0 and 1 are ints and return null.
            case 2:
                return new StVipBox();
        }
        return null;
    }

    /// <summary>
    /// kbNum
    /// </summary>
    public int kbNum {
        // Holds the string "int" until kbNum is assigned, so reading it first throws
        // InvalidCastException, while boxlist reads as an empty list.
        get { return (int)_elementDic["kbNum"]; }
        set { 
            elementDic["kbNum"] = value;
        }
    }
    /// <summary>
    /// ybNum
    /// </summary>
    public int ybNum {
        get { return (int)_elementDic["ybNum"]; }
        set { 
            elementDic["ybNum"] = value;
        }
    }
    /// <summary>
    /// boxlist
    /// </summary>
    public List<StVipBox> boxlist {
        get { return (List<StVipBox>)_elementDic["boxlist"]; }
        set { 
            elementDic["boxlist"] = value;
        }
    }
}

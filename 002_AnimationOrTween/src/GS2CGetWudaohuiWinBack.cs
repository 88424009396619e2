/*
 * Carries six ints, islz, cd, deftime, occtime, occtype and rewards, plus a list of StLeitai, in a
 * dictionary keyed by property name. The dictionary comes into being on the first setter call or
 * elementDic read. At that point InitializeStruct seeds each int with the string "int" and the
 * list with an empty list. The seven-argument constructor fills every key through the setters.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:è·å¾è¢ä¿¡æ¯
///</summary>

public class GS2CGetWudaohuiWinBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWudaohuiWinBack
    (
        int islz, 
        int cd, 
        int deftime, 
        int occtime, 
        int occtype, 
        int rewards, 
        List<StLeitai> ltlist
    )
    {
        this.islz = islz;
        this.cd = cd;
        this.deftime = deftime;
        this.occtime = occtime;
        this.occtype = occtype;
        this.rewards = rewards;
        this.ltlist = ltlist;
    }

    public GS2CGetWudaohuiWinBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("islz", "int");
        _elementDic.Add("cd", "int");
        _elementDic.Add("deftime", "int");
        _elementDic.Add("occtime", "int");
        _elementDic.Add("occtype", "int");
        _elementDic.Add("rewards", "int");
        _elementDic.Add("ltlist", new List<StLeitai>());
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
        // ltlist is the seventh key InitializeStruct adds, so its index is 6. Indexes 0 through 5
        // are the ints and, like any other value, return null.
        switch (propIdx) {
            case 6:
                return new StLeitai();
        }
        return null;
    }

    /// <summary>
    /// islz
    /// </summary>
    public int islz {
        // Unboxes the stored value. Before islz is set it is still the string "int", and the cast
        // throws InvalidCastException. On a default-constructed, untouched instance the dictionary
        // is null and the read throws NullReferenceException.
        get { return (int)_elementDic["islz"]; }
        set { 
            elementDic["islz"] = value;
        }
    }
    /// <summary>
    /// cd
    /// </summary>
    public int cd {
        get { return (int)_elementDic["cd"]; }
        set { 
            elementDic["cd"] = value;
        }
    }
    /// <summary>
    /// deftime
    /// </summary>
    public int deftime {
        get { return (int)_elementDic["deftime"]; }
        set { 
            elementDic["deftime"] = value;
        }
    }
    /// <summary>
    /// occtime
    /// </summary>
    public int occtime {
        get { return (int)_elementDic["occtime"]; }
        set { 
            elementDic["occtime"] = value;
        }
    }
    /// <summary>
    /// occtype
    /// </summary>
    public int occtype {
        get { return (int)_elementDic["occtype"]; }
        set { 
            elementDic["occtype"] = value;
        }
    }
    /// <summary>
    /// rewards
    /// </summary>
    public int rewards {
        get { return (int)_elementDic["rewards"]; }
        set { 
            elementDic["rewards"] = value;
        }
    }
    /// <summary>
    /// ltlist
    /// </summary>
    public List<StLeitai> ltlist {
        // After initialization this returns the seeded empty list even if ltlist was never set.
        get { return (List<StLeitai>)_elementDic["ltlist"]; }
        set { 
            elementDic["ltlist"] = value;
        }
    }
}

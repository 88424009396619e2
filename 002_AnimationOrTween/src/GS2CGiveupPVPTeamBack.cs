/*
 * Carries three ints, pvpId, team and iscaptain, in a dictionary keyed by property name. The
 * dictionary is built on the first setter call or elementDic read and seeded with the string "int"
 * for every key.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:å©ç¨æç¨æ¹å¼æ¾å¼ç»é
///</summary>

public class GS2CGiveupPVPTeamBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGiveupPVPTeamBack
    (
        int pvpId, 
        int team, 
        int iscaptain
    )
    {
        // This first assignment triggers the dictionary's creation through the setter. The next
        // two only overwrite seeded keys.
        this.pvpId = pvpId;
        this.team = team;
        this.iscaptain = iscaptain;
    }

    public GS2CGiveupPVPTeamBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("pvpId", "int");
        _elementDic.Add("team", "int");
        _elementDic.Add("iscaptain", "int");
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
        // All three fields are ints, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// pvpId
    /// </summary>
    public int pvpId {
        get { return (int)_elementDic["pvpId"]; }
        set { 
            elementDic["pvpId"] = value;
        }
    }
    /// <summary>
    /// team
    /// </summary>
    public int team {
        get { return (int)_elementDic["team"]; }
        set { 
            elementDic["team"] = value;
        }
    }
    /// <summary>
    /// iscaptain
    /// </summary>
    public int iscaptain {
        // Returns whatever int was last stored, with no limit on the value. Reading before
        // assignment hits the "int" placeholder and throws InvalidCastException.
        get { return (int)_elementDic["iscaptain"]; }
        set { 
            elementDic["iscaptain"] = value;
        }
    }
}

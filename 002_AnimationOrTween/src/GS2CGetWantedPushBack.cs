/*
 * Carries a string nick and three ints, avatar, time and lv, in a dictionary keyed by property
 * name. The first setter call or elementDic read runs InitializeStruct, which fills all four keys
 * with strings naming their types. Real values then replace them one key at a time.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:ç©å®¶æ¨éé¢
///</summary>

public class GS2CGetWantedPushBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWantedPushBack
    (
        string nick, 
        int avatar, 
        int time, 
        int lv
    )
    {
        // nick is assigned first, so its setter creates the dictionary. The later assignments only
        // overwrite seeded keys.
        this.nick = nick;
        this.avatar = avatar;
        this.time = time;
        this.lv = lv;
    }

    public GS2CGetWantedPushBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("nick", "string");
        _elementDic.Add("avatar", "int");
        _elementDic.Add("time", "int");
        _elementDic.Add("lv", "int");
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
        // No field is a list, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// nick
    /// </summary>
    public string nick {
        get { return (string)_elementDic["nick"]; }
        set { 
            elementDic["nick"] = value;
        }
    }
    /// <summary>
    /// avatar
    /// </summary>
    public int avatar {
        // Until a value is stored here the entry is the string "int", and unboxing it as int
        // throws InvalidCastException.
        get { return (int)_elementDic["avatar"]; }
        set { 
            elementDic["avatar"] = value;
        }
    }
    /// <summary>
    /// time
    /// </summary>
    public int time {
        get { return (int)_elementDic["time"]; }
        set { 
            elementDic["time"] = value;
        }
    }
    /// <summary>
    /// lv
    /// </summary>
    public int lv {
        get { return (int)_elementDic["lv"]; }
        set { 
            elementDic["lv"] = value;
        }
    }
}

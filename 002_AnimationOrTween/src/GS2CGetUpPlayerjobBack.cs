/*
 * Carries a string job and an int Id in a lazily built dictionary keyed by property name, seeding
 * each key with its type name before any real value is stored.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æä»»å½
///</summary>

public class GS2CGetUpPlayerjobBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Each assignment goes through a setter, which reads elementDic and so creates and seeds the
    /// dictionary before overwriting the key.
    /// </summary>
    public GS2CGetUpPlayerjobBack
    (
        string job, 
        int Id
    )
    {
        this.job = job;
        this.Id = Id;
    }

    public GS2CGetUpPlayerjobBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("job", "string");
        _elementDic.Add("Id", "int");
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
        // Neither field is a list, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// job
    /// </summary>
    public string job {
        get { return (string)_elementDic["job"]; }
        set { 
            elementDic["job"] = value;
        }
    }
    /// <summary>
    /// Id
    /// </summary>
    public int Id {
        get { return (int)_elementDic["Id"]; }
        set { 
            elementDic["Id"] = value;
        }
    }
}

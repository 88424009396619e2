/*
 * Carries five values, three ints and two strings, in a dictionary keyed by property name that the
 * typed properties read and write. The dictionary is made on first use: a setter or an elementDic
 * read runs InitializeStruct, which seeds every key with a string naming its type. The
 * five-argument constructor simply calls the setters, so its first assignment builds the
 * dictionary.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æçä¼ ç»ä¼é¿
///</summary>

public class GS2CGetTransferChairmanBack : IRemoteStruct
{
    /// <summary>
    /// Null until InitializeStruct runs. The getters read this field directly, so a getter used
    /// before any setter or elementDic read throws NullReferenceException.
    /// </summary>
    private Dictionary<string, object> _elementDic;

    public GS2CGetTransferChairmanBack
    (
        int myright, 
        string selfjob, 
        int selfId, 
        string job, 
        int Id
    )
    {
        this.myright = myright;
        this.selfjob = selfjob;
        this.selfId = selfId;
        this.job = job;
        this.Id = Id;
    }

    public GS2CGetTransferChairmanBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("myright", "int");
        _elementDic.Add("selfjob", "string");
        _elementDic.Add("selfId", "int");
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
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// myright
    /// </summary>
    public int myright {
        // Until myright is assigned, the entry holds the placeholder string "int", so this
        // unboxing cast throws InvalidCastException. The same holds for every int getter here.
        get { return (int)_elementDic["myright"]; }
        set { 
            elementDic["myright"] = value;
        }
    }
    /// <summary>
    /// selfjob
    /// </summary>
    public string selfjob {
        get { return (string)_elementDic["selfjob"]; }
        set { 
            elementDic["selfjob"] = value;
        }
    }
    /// <summary>
    /// selfId
    /// </summary>
    public int selfId {
        get { return (int)_elementDic["selfId"]; }
        set { 
            elementDic["selfId"] = value;
        }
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

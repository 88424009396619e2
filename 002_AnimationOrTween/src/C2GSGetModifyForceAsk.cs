/*
 * Holds a single integer, force, for the message numbered 67, in a dictionary keyed by field name.
 * The constructor taking force writes through the setter, which first obtains the dictionary via
 * elementDic so that it is created and seeded.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetModifyForceAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 67;

    public C2GSGetModifyForceAsk (int force) 
    {
        this.force = force;
    }

    public C2GSGetModifyForceAsk ()
    {
    }

    public int msgId
    {
        get
        {
            return this._msgId;
        }
    }
    
    public void InitializeStruct()
    {
        if (this._elementDic != null)
        {
            return;
        }
        this._elementDic = new Dictionary<string, object>();
        this._elementDic.Add ("force", "int");
    }

    public Dictionary<string, object> elementDic
    {
        get
        {
            if (this._elementDic == null)
            {
                this.InitializeStruct();
            }
            return this._elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

    public int force
    {
        get
        {
            // Needs force assigned beforehand; otherwise the dictionary is null or holds the
            // placeholder string "int".
            return (int)this._elementDic["force"];
        }
        set
        {
            this.elementDic["force"] = value;
        }
    }

}

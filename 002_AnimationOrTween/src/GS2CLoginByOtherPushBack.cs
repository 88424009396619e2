/*
 * Has no data members: elementDic returns an empty dictionary built on first access, and
 * CreateListValueST has nothing to create.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:çµé­ä¼èå¨çº¿
///</summary>

public class GS2CLoginByOtherPushBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CLoginByOtherPushBack()
    {}

    /// <summary>
    /// Builds the empty dictionary once; later calls return immediately.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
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
        // There are no cases, so any index gives null.
        switch (propIdx) {
        }
        return null;
    }

}

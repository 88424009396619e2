/*
 * Carries six integer results of a battle in a dictionary-backed struct. Each property maps to one
 * key, and the six-argument constructor sets all of them through the setters. A parameterless
 * instance has no dictionary until elementDic or a setter is first used.
 */
using System.Collections.Generic;

public class StBattleResult : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBattleResult(int mapId, int curStar, int income, int id, int nodeStar, int isInvade)
    {
        this.mapId = mapId;
        this.curStar = curStar;
        this.income = income;
        this.id = id;
        this.nodeStar = nodeStar;
        this.isInvade = isInvade;
    }

    public StBattleResult()
    {

    }
    
    /// <summary>
    /// All six entries start as the string "int"; an int getter called before its setter fails the
    /// cast, so values must be assigned before reading.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("mapId", "int");
        _elementDic.Add("curStar", "int");
        _elementDic.Add("income", "int");
        _elementDic.Add("id", "int");
        _elementDic.Add("nodeStar", "int");
        _elementDic.Add("isInvade", "int");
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
    /// No entry is a list, so the empty switch sends every index to null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }


    public int mapId
    {
        get { return (int)_elementDic["mapId"]; }
        set
        {
            elementDic["mapId"] = value;
        }
    }
    public int curStar
    {
        get { return (int)_elementDic["curStar"]; }
        set
        {
            elementDic["curStar"] = value;
        }
    }
    public int income
    {
        get { return (int)_elementDic["income"]; }
        set
        {
            elementDic["income"] = value;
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
    public int nodeStar
    {
        get { return (int)_elementDic["nodeStar"]; }
        set
        {
            elementDic["nodeStar"] = value;
        }
    }
    public int isInvade
    {
        // isInvade is stored as an int, not a bool, and nothing here limits it to 0 or 1.
        get { return (int)_elementDic["isInvade"]; }
        set
        {
            elementDic["isInvade"] = value;
        }
    }
}

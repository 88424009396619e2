/*
 * Holds a coin amount and an exp amount as two integer entries of a lazily built dictionary.
 */
using System.Collections.Generic;

public class StBattleReward : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Setting coin first creates the dictionary with both placeholders; setting exp then replaces
    /// the second one, so neither entry still holds the string "int".
    /// </summary>
    public StBattleReward(int coin, int exp)
    {
        this.coin = coin;
        this.exp = exp;
    }

    public StBattleReward()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("coin", "int");
        _elementDic.Add("exp", "int");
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
    /// With no list entries there is nothing to build, so this always returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }


    public int coin
    {
        get { return (int)_elementDic["coin"]; }
        set
        {
            elementDic["coin"] = value;
        }
    }
    public int exp
    {
        get { return (int)_elementDic["exp"]; }
        set
        {
            elementDic["exp"] = value;
        }
    }
}

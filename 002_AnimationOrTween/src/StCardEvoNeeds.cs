/*
 * Holds five integers for a card evolution requirement in a dictionary keyed by property name; the
 * setters create the dictionary on demand and the getters cast what they read. The five-argument
 * constructor fills every entry, so a struct built that way can be read at once.
 */
using System.Collections.Generic;

public class StCardEvoNeeds : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StCardEvoNeeds(int coin, int beili, int datas, int cN, int datasNum)
    {
        this.coin = coin;
        this.beili = beili;
        this.datas = datas;
        this.cN = cN;
        this.datasNum = datasNum;
    }

    public StCardEvoNeeds()
    {

    }
    
    /// <summary>
    /// Each key is added with the placeholder "int"; because the getters cast straight to int,
    /// reading any of the five before it is set throws.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("coin", "int");
        _elementDic.Add("beili", "int");
        _elementDic.Add("datas", "int");
        _elementDic.Add("cN", "int");
        _elementDic.Add("datasNum", "int");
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
    /// None of the five entries is a list of structs, so there is no element type to create and the
    /// result is always null.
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
    public int beili
    {
        get { return (int)_elementDic["beili"]; }
        set
        {
            elementDic["beili"] = value;
        }
    }
    public int datas
    {
        get { return (int)_elementDic["datas"]; }
        set
        {
            elementDic["datas"] = value;
        }
    }
    public int cN
    {
        get { return (int)_elementDic["cN"]; }
        set
        {
            elementDic["cN"] = value;
        }
    }
    public int datasNum
    {
        get { return (int)_elementDic["datasNum"]; }
        set
        {
            elementDic["datasNum"] = value;
        }
    }
}

/*
 * Carries three integers, dtype, dcosttype and num, for message 469; each property stores its
 * value boxed under a key of the same name in the shared element dictionary.
 */
using System.Collections.Generic;

public class C2GSGetDonateAsk : IRemoteSender, IRemoteStruct
{
    /// <summary>
    /// Each assignment goes through a setter that reads elementDic, so the first one allocates and
    /// seeds the dictionary before the real value replaces the placeholder.
    /// </summary>
    public C2GSGetDonateAsk(int dtype, int dcosttype, int num)
    {
        this.dtype = dtype;
        this.dcosttype = dcosttype;
        this.num = num;
    }

    public C2GSGetDonateAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 469;

    private Dictionary<string, object> _elementDic;

    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("dtype", "int");
        _elementDic.Add("dcosttype", "int");
        _elementDic.Add("num", "int");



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

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int dtype
    {
        set
        {
            elementDic["dtype"] = value;
        }
        get
        {
            // Unboxing needs an int in the slot; after InitializeStruct alone it holds the string
            // "int", so reading this or the other two getters before setting them throws.
            return (int)_elementDic["dtype"];
        }
    }

    public int dcosttype
    {
        set
        {
            elementDic["dcosttype"] = value;
        }
        get
        {
            return (int)_elementDic["dcosttype"];
        }
    }

    public int num
    {
        set
        {
            elementDic["num"] = value;
        }
        get
        {
            return (int)_elementDic["num"];
        }
    }

}

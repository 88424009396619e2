using System.Collections.Generic;
using PokeLib;

public class C2GSGetRandomEmenyAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 636;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRandomEmenyAsk(int chapter)
    {
        // The setter's use of elementDic builds the dictionary before chapter replaces its initial
        // type-name string.
        this.chapter = chapter;
    }

    public C2GSGetRandomEmenyAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("chapter","int");
    }

	public Dictionary<string,object> elementDic
    {
        get
        {
            if (_elementDic == null)
                InitializeStruct();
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
    
    public int chapter
    {
         get{
             // Set chapter before reading it; otherwise the field may be null or the slot still
             // holds "int".
             return (int)_elementDic["chapter"];
        }

        set{
            elementDic["chapter"] = value;
        }
    }
}

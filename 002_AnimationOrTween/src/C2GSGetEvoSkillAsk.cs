/*
 * Packs three integers, idx, pos and skillId, for msgId 684, each kept boxed under its own key in
 * a dictionary built on first access.
 */
using System.Collections.Generic;

public class C2GSGetEvoSkillAsk : IRemoteSender, IRemoteStruct
{
    /// <summary>
    /// Assigns in declaration order; the first setter call allocates the dictionary, and the later
    /// two overwrite placeholders already present.
    /// </summary>
    public C2GSGetEvoSkillAsk(int idx, int pos, int skillId)
    {
        this.idx = idx;
        this.pos = pos;
        this.skillId = skillId;
    }

    public C2GSGetEvoSkillAsk()
    {
    }

    public int msgId
    {
        get { return _msgId; }
    }

    private int _msgId = 684;

    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Adds all three keys with the text "int", so until each property is set its getter's unboxing
    /// cast fails with InvalidCastException.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("idx", "int");
        _elementDic.Add("pos", "int");
        _elementDic.Add("skillId", "int");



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
    /// Returns null; none of the three fields is a list of structs.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {

        }

        return null;
    }

    public int idx
    {
        set
        {
            elementDic["idx"] = value;
        }
        get
        {
            return (int)_elementDic["idx"];
        }
    }

    public int pos
    {
        set
        {
            elementDic["pos"] = value;
        }
        get
        {
            return (int)_elementDic["pos"];
        }
    }

    public int skillId
    {
        set
        {
            elementDic["skillId"] = value;
        }
        get
        {
            return (int)_elementDic["skillId"];
        }
    }

}

/*
 * Defines data records that implement IRemoteStruct and keep every field as a boxed value in a
 * dictionary keyed by field name, rather than in C# fields. Each class follows one pattern.
 * InitializeStruct builds the dictionary once with one key per field, and the elementDic property
 * builds it on first access. Typed properties cast entries in and out by key, and
 * CreateListValueST returns a new element object for a list field chosen by index. Parameterized
 * constructors assign through the setters, which reach the dictionary via elementDic and so create
 * it first; parameterless constructors leave it null until elementDic, InitializeStruct or a
 * setter runs. Getters read the backing field directly, so they need that to have happened, and
 * scalar getters also need a real value stored over the placeholder.
 */
using System;
using System.Collections.Generic;
using LitJson;
// GS2CGetGayApplyListBack
public class GS2CGetGayApplyListBack : IRemoteStruct
{
    /// <summary>
    /// Goes through the gays setter, which reaches the dictionary via elementDic, so the dictionary
    /// is built first and the passed list then replaces the seeded empty list; a null argument is
    /// stored as null.
    /// </summary>
    public GS2CGetGayApplyListBack(List<StGayInfo> gays)
    {
        this.gays = gays;
    }
    /// <summary>
    /// Leaves _elementDic null; calling the gays getter now would dereference null, so elementDic,
    /// InitializeStruct or the setter has to run first.
    /// </summary>
    public GS2CGetGayApplyListBack()
    {
    }
    /// <summary>
    /// Holds every field value under its field name; InitializeStruct fixes the key set, and the
    /// typed properties read and overwrite entries under those same names.
    /// </summary>
    Dictionary<string, Object> _elementDic;
    /// <summary>
    /// The early return makes repeated calls harmless: without it, a second call would replace the
    /// dictionary and drop every value stored so far.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // Seeds the list key with an empty list, so an initialized default instance reads gays as
        // an empty list rather than null.
        _elementDic.Add("gays", new List<StGayInfo>());
    }
    /// <summary>
    /// The first read builds the dictionary and later reads return the same instance, so code that
    /// works on fields by name shares state with the typed properties.
    /// </summary>
    public Dictionary<string, Object> elementDic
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
    /// Returns a new element for the list field whose position in InitializeStruct's key order
    /// equals propIdx; gays is the only key, at position 0, so 0 yields a StGayInfo and any other
    /// index yields null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 0:
                return new StGayInfo();
        }
        return null;
    }
    public List<StGayInfo> gays
    {
        get
        {
            // Casts the stored object back to the list; because it reads _elementDic instead of
            // elementDic, it throws NullReferenceException on an instance that was never
            // initialized.
            return ((List<StGayInfo>)(_elementDic["gays"]));
        }
        set
        {
            this.elementDic["gays"] = value;
        }
    }
}
// GS2CGetGayCardGroupBack
public class GS2CGetGayCardGroupBack : IRemoteStruct
{
    /// <summary>
    /// Assigns id and num before cards; the first setter call triggers InitializeStruct and the
    /// later ones overwrite placeholders.
    /// </summary>
    public GS2CGetGayCardGroupBack(int id, int num, List<StBaseCard> cards)
    {
        this.id = id;
        this.num = num;
        this.cards = cards;
    }
    public GS2CGetGayCardGroupBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // Scalar keys start out holding the type name as a string, not a number, so until id or
        // num is set their getters try to unbox a string and throw InvalidCastException.
        _elementDic.Add("id", "int");
        _elementDic.Add("num", "int");
        _elementDic.Add("cards", new List<StBaseCard>());
    }
    public Dictionary<string, Object> elementDic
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
    /// cards is the third key added, so index 2 yields a StBaseCard; indexes 0 and 1 belong to the
    /// int fields id and num, which need no element object, and return null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 2:
                return new StBaseCard();
        }
        return null;
    }
    public int id
    {
        get
        {
            // Unboxing succeeds only when the entry holds a boxed int, as written by this
            // property's setter or the constructor.
            return ((int)(_elementDic["id"]));
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }
    public int num
    {
        get
        {
            return ((int)(_elementDic["num"]));
        }
        set
        {
            this.elementDic["num"] = value;
        }
    }
    public List<StBaseCard> cards
    {
        get
        {
            return ((List<StBaseCard>)(_elementDic["cards"]));
        }
        set
        {
            this.elementDic["cards"] = value;
        }
    }
}
// GS2CGetGayChatBack
public class GS2CGetGayChatBack : IRemoteStruct
{
    /// <summary>
    /// Carries no fields at all: InitializeStruct creates an empty dictionary and CreateListValueST
    /// has no cases, so an instance holds no data beyond its type.
    /// </summary>
    public GS2CGetGayChatBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
    }
    public Dictionary<string, Object> elementDic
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
    /// With an empty switch, every propIdx, including 0, falls through to null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
}
// GS2CGetGayListBack
public class GS2CGetGayListBack : IRemoteStruct
{
    /// <summary>
    /// Stores the caller's list object itself, not a copy, so later changes to that list show
    /// through gays.
    /// </summary>
    public GS2CGetGayListBack(List<StGayInfo> gays)
    {
        this.gays = gays;
    }
    public GS2CGetGayListBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // This key string has to match the one used by the gays getter and setter exactly; if they
        // differed, the getter would look up a missing key and throw KeyNotFoundException.
        _elementDic.Add("gays", new List<StGayInfo>());
    }
    public Dictionary<string, Object> elementDic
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
    /// Only index 0 maps to an element type here; the StGayInfo returned is newly built and is not
    /// added to gays.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 0:
                return new StGayInfo();
        }
        return null;
    }
    public List<StGayInfo> gays
    {
        get
        {
            // Returns null if null was stored; any entry of another type makes the cast throw
            // InvalidCastException.
            return ((List<StGayInfo>)(_elementDic["gays"]));
        }
        set
        {
            this.elementDic["gays"] = value;
        }
    }
}
// GS2CGetGayRefreshListBack
public class GS2CGetGayRefreshListBack : IRemoteStruct
{
    /// <summary>
    /// Of the two constructors, this one fills the dictionary at once, while the parameterless one
    /// below defers that to the first elementDic access.
    /// </summary>
    public GS2CGetGayRefreshListBack(List<StGayInfo> gays)
    {
        this.gays = gays;
    }
    public GS2CGetGayRefreshListBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            // Besides keeping stored values, returning here ensures each key is added only once,
            // since Dictionary.Add throws ArgumentException on a key already present.
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("gays", new List<StGayInfo>());
    }
    public Dictionary<string, Object> elementDic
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
    /// Position 0 in the key order is gays, so 0 yields a StGayInfo; every other index has no list
    /// behind it and returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 0:
                return new StGayInfo();
        }
        return null;
    }
    public List<StGayInfo> gays
    {
        get
        {
            return ((List<StGayInfo>)(_elementDic["gays"]));
        }
        set
        {
            // Writing through elementDic rather than _elementDic lets the setter run first on a
            // default instance: elementDic builds the dictionary, then the indexer replaces the
            // seeded empty list.
            this.elementDic["gays"] = value;
        }
    }
}
// GS2CGetGaySearchListBack
public class GS2CGetGaySearchListBack : IRemoteStruct
{
    /// <summary>
    /// Field layout matches the other StGayInfo list records key for key, with a single list under
    /// gays.
    /// </summary>
    public GS2CGetGaySearchListBack(List<StGayInfo> gays)
    {
        this.gays = gays;
    }
    public GS2CGetGaySearchListBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // The empty list seeded here is replaced, not filled, when the constructor or setter
        // assigns a list.
        _elementDic.Add("gays", new List<StGayInfo>());
    }
    public Dictionary<string, Object> elementDic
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
    /// Index 0 is the gays list and yields a StGayInfo; any other index returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 0:
                return new StGayInfo();
        }
        return null;
    }
    public List<StGayInfo> gays
    {
        get
        {
            return ((List<StGayInfo>)(_elementDic["gays"]));
        }
        set
        {
            this.elementDic["gays"] = value;
        }
    }
}
// GS2CGetGaySlotsBack
public class GS2CGetGaySlotsBack : IRemoteStruct
{
    /// <summary>
    /// Takes two lists: missPoses holds plain ints and slotInfos holds structured elements, which
    /// is why only the second has a CreateListValueST case.
    /// </summary>
    public GS2CGetGaySlotsBack(List<int> missPoses, List<StGaySlotInfo> slotInfos)
    {
        this.missPoses = missPoses;
        this.slotInfos = slotInfos;
    }
    public GS2CGetGaySlotsBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // Keys go in as missPoses at position 0, then slotInfos at position 1; CreateListValueST's
        // index matches this order.
        _elementDic.Add("missPoses", new List<int>());
        _elementDic.Add("slotInfos", new List<StGaySlotInfo>());
    }
    public Dictionary<string, Object> elementDic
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
    /// Index 1 is slotInfos and yields a StGaySlotInfo; index 0, the int list missPoses, returns
    /// null because int elements are not IRemoteStruct objects.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 1:
                return new StGaySlotInfo();
        }
        return null;
    }
    public List<int> missPoses
    {
        get
        {
            // The cast requires a List<int> exactly; a list of any other element type stored under
            // this key would throw InvalidCastException here.
            return ((List<int>)(_elementDic["missPoses"]));
        }
        set
        {
            this.elementDic["missPoses"] = value;
        }
    }
    public List<StGaySlotInfo> slotInfos
    {
        get
        {
            return ((List<StGaySlotInfo>)(_elementDic["slotInfos"]));
        }
        set
        {
            this.elementDic["slotInfos"] = value;
        }
    }
}
// GS2CGetGiveUpMatchBack
public class GS2CGetGiveUpMatchBack : IRemoteStruct
{
    /// <summary>
    /// Three int fields, each boxed into the dictionary by its setter; for example, arguments (5,
    /// 1, 0) read back as pvpId 5, team 1, iscaptain 0.
    /// </summary>
    public GS2CGetGiveUpMatchBack(int pvpId, int team, int iscaptain)
    {
        this.pvpId = pvpId;
        this.team = team;
        this.iscaptain = iscaptain;
    }
    public GS2CGetGiveUpMatchBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // All three keys start as the string "int", so an initialized default instance yields none
        // of them as numbers until they are assigned.
        _elementDic.Add("pvpId", "int");
        _elementDic.Add("team", "int");
        _elementDic.Add("iscaptain", "int");
    }
    public Dictionary<string, Object> elementDic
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
    /// No field here is a list, so every index returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
    public int pvpId
    {
        get
        {
            return ((int)(_elementDic["pvpId"]));
        }
        set
        {
            this.elementDic["pvpId"] = value;
        }
    }
    public int team
    {
        get
        {
            return ((int)(_elementDic["team"]));
        }
        set
        {
            this.elementDic["team"] = value;
        }
    }
    public int iscaptain
    {
        get
        {
            // iscaptain is an int, not a bool; the getter returns whatever int was stored, with no
            // range check.
            return ((int)(_elementDic["iscaptain"]));
        }
        set
        {
            this.elementDic["iscaptain"] = value;
        }
    }
}
// GS2CGetGodLotteryBack
public class GS2CGetGodLotteryBack : IRemoteStruct
{
    /// <summary>
    /// Fields id, time and price are stored in that key order; none is a list, so CreateListValueST
    /// has no cases.
    /// </summary>
    public GS2CGetGodLotteryBack(int id, int time, int price)
    {
        this.id = id;
        this.time = time;
        this.price = price;
    }
    public GS2CGetGodLotteryBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("time", "int");
        _elementDic.Add("price", "int");
    }
    public Dictionary<string, Object> elementDic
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
    public int id
    {
        get
        {
            return ((int)(_elementDic["id"]));
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }
    public int time
    {
        get
        {
            // time is an int read back unchanged; nothing here converts or validates it.
            return ((int)(_elementDic["time"]));
        }
        set
        {
            this.elementDic["time"] = value;
        }
    }
    public int price
    {
        get
        {
            return ((int)(_elementDic["price"]));
        }
        set
        {
            this.elementDic["price"] = value;
        }
    }
}
// GS2CGetGodSendCardBack
public class GS2CGetGodSendCardBack : IRemoteStruct
{
    /// <summary>
    /// Takes a single list of StGodCardList elements stored under rewardList.
    /// </summary>
    public GS2CGetGodSendCardBack(List<StGodCardList> rewardList)
    {
        this.rewardList = rewardList;
    }
    public GS2CGetGodSendCardBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // Seeding an empty list means an initialized default instance reports zero rewards instead
        // of throwing on the cast.
        _elementDic.Add("rewardList", new List<StGodCardList>());
    }
    public Dictionary<string, Object> elementDic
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
            // rewardList sits at key position 0, so index 0 yields a new StGodCardList.
            case 0:
                return new StGodCardList();
        }
        return null;
    }
    public List<StGodCardList> rewardList
    {
        get
        {
            return ((List<StGodCardList>)(_elementDic["rewardList"]));
        }
        set
        {
            this.elementDic["rewardList"] = value;
        }
    }
}
// GS2CGetGuildAffairsBack
public class GS2CGetGuildAffairsBack : IRemoteStruct
{
    /// <summary>
    /// Holds one nested record rather than a list or a scalar; the argument replaces the default
    /// StGuildAffairs created by InitializeStruct.
    /// </summary>
    public GS2CGetGuildAffairsBack(StGuildAffairs affairs)
    {
        this.affairs = affairs;
    }
    public GS2CGetGuildAffairsBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        // Unlike scalar keys, the nested field is seeded with a real StGuildAffairs instance, so
        // after initialization its getter returns an object instead of throwing.
        _elementDic.Add("affairs", new StGuildAffairs());
    }
    public Dictionary<string, Object> elementDic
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
    /// affairs occupies position 0 but is a single record, not a list, so index 0 returns null like
    /// every other index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
    public StGuildAffairs affairs
    {
        get
        {
            return ((StGuildAffairs)(_elementDic["affairs"]));
        }
        set
        {
            this.elementDic["affairs"] = value;
        }
    }
}
// GS2CGetGuildApplyListBack
public class GS2CGetGuildApplyListBack : IRemoteStruct
{
    /// <summary>
    /// num and maxnum arrive as separate ints next to applyList; nothing here ties num to
    /// applyList.Count or keeps num at or below maxnum.
    /// </summary>
    public GS2CGetGuildApplyListBack(int num, int maxnum, List<StGuildApply> applyList)
    {
        this.num = num;
        this.maxnum = maxnum;
        this.applyList = applyList;
    }
    public GS2CGetGuildApplyListBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("num", "int");
        _elementDic.Add("maxnum", "int");
        // applyList is added third, after the two int keys, which is what places it at index 2 in
        // CreateListValueST.
        _elementDic.Add("applyList", new List<StGuildApply>());
    }
    public Dictionary<string, Object> elementDic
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
            // Index 2 yields a StGuildApply; indexes 0 and 1 are the int keys and return null.
            case 2:
                return new StGuildApply();
        }
        return null;
    }
    public int num
    {
        get
        {
            return ((int)(_elementDic["num"]));
        }
        set
        {
            this.elementDic["num"] = value;
        }
    }
    public int maxnum
    {
        get
        {
            return ((int)(_elementDic["maxnum"]));
        }
        set
        {
            this.elementDic["maxnum"] = value;
        }
    }
    public List<StGuildApply> applyList
    {
        get
        {
            return ((List<StGuildApply>)(_elementDic["applyList"]));
        }
        set
        {
            this.elementDic["applyList"] = value;
        }
    }
}
// GS2CGetGuildListBack
public class GS2CGetGuildListBack : IRemoteStruct
{
    /// <summary>
    /// The field name is singular, but it holds a List&lt;StGuild&gt; like the other list fields.
    /// </summary>
    public GS2CGetGuildListBack(List<StGuild> myguild)
    {
        this.myguild = myguild;
    }
    public GS2CGetGuildListBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("myguild", new List<StGuild>());
    }
    public Dictionary<string, Object> elementDic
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
            // myguild is the only key, so index 0 yields a StGuild.
            case 0:
                return new StGuild();
        }
        return null;
    }
    public List<StGuild> myguild
    {
        get
        {
            return ((List<StGuild>)(_elementDic["myguild"]));
        }
        set
        {
            this.elementDic["myguild"] = value;
        }
    }
}
// GS2CGetGuildMembersBack
public class GS2CGetGuildMembersBack : IRemoteStruct
{
    /// <summary>
    /// isChairman is an int stored at key position 0, ahead of the member list at position 1.
    /// </summary>
    public GS2CGetGuildMembersBack(int isChairman, List<StGuildMembers> guildmembers)
    {
        this.isChairman = isChairman;
        this.guildmembers = guildmembers;
    }
    public GS2CGetGuildMembersBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("isChairman", "int");
        _elementDic.Add("guildmembers", new List<StGuildMembers>());
    }
    public Dictionary<string, Object> elementDic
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
            // Index 1 yields a StGuildMembers; index 0, isChairman, is a scalar and returns null.
            case 1:
                return new StGuildMembers();
        }
        return null;
    }
    public int isChairman
    {
        get
        {
            return ((int)(_elementDic["isChairman"]));
        }
        set
        {
            this.elementDic["isChairman"] = value;
        }
    }
    public List<StGuildMembers> guildmembers
    {
        get
        {
            return ((List<StGuildMembers>)(_elementDic["guildmembers"]));
        }
        set
        {
            this.elementDic["guildmembers"] = value;
        }
    }
}
// GS2CGetHeadChangeBack
public class GS2CGetHeadChangeBack : IRemoteStruct
{
    /// <summary>
    /// Holds a single int field, avatar, set through its setter so the dictionary is built on the
    /// way.
    /// </summary>
    public GS2CGetHeadChangeBack(int avatar)
    {
        this.avatar = avatar;
    }
    public GS2CGetHeadChangeBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("avatar", "int");
    }
    public Dictionary<string, Object> elementDic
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
    public int avatar
    {
        get
        {
            // Throws InvalidCastException on a default instance until avatar has been assigned,
            // because the seeded entry is a string.
            return ((int)(_elementDic["avatar"]));
        }
        set
        {
            this.elementDic["avatar"] = value;
        }
    }
}
// GS2CGetHegemonyBack
public class GS2CGetHegemonyBack : IRemoteStruct
{
    /// <summary>
    /// Fifteen parameters assigned in key order; the first assignment builds the dictionary and the
    /// other fourteen overwrite placeholders.
    /// </summary>
    public GS2CGetHegemonyBack(int id, string name, int time, int curenergy, int maxenergy, int cd, int honor, int cid, int rank, int force1, int force2, string buff1, string buff2, int isCanRefbuff, int buffCost)
    {
        this.id = id;
        this.name = name;
        this.time = time;
        this.curenergy = curenergy;
        this.maxenergy = maxenergy;
        this.cd = cd;
        this.honor = honor;
        this.cid = cid;
        this.rank = rank;
        this.force1 = force1;
        this.force2 = force2;
        this.buff1 = buff1;
        this.buff2 = buff2;
        this.isCanRefbuff = isCanRefbuff;
        this.buffCost = buffCost;
    }
    public GS2CGetHegemonyBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("id", "int");
        // String fields are seeded with the text "string", so unlike the int keys, reading name,
        // buff1 or buff2 before assignment does not throw but returns that placeholder text.
        _elementDic.Add("name", "string");
        _elementDic.Add("time", "int");
        _elementDic.Add("curenergy", "int");
        _elementDic.Add("maxenergy", "int");
        _elementDic.Add("cd", "int");
        _elementDic.Add("honor", "int");
        _elementDic.Add("cid", "int");
        _elementDic.Add("rank", "int");
        _elementDic.Add("force1", "int");
        _elementDic.Add("force2", "int");
        _elementDic.Add("buff1", "string");
        _elementDic.Add("buff2", "string");
        _elementDic.Add("isCanRefbuff", "int");
        _elementDic.Add("buffCost", "int");
    }
    public Dictionary<string, Object> elementDic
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
    /// Fifteen keys but no list among them, so no index yields an element.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
    public int id
    {
        get
        {
            return ((int)(_elementDic["id"]));
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }
    public string name
    {
        get
        {
            // A cast to string also accepts null, so a null name passed to the constructor reads
            // back as null.
            return ((string)(_elementDic["name"]));
        }
        set
        {
            this.elementDic["name"] = value;
        }
    }
    public int time
    {
        get
        {
            return ((int)(_elementDic["time"]));
        }
        set
        {
            this.elementDic["time"] = value;
        }
    }
    public int curenergy
    {
        get
        {
            // curenergy and maxenergy are independent entries; nothing here keeps curenergy at or
            // below maxenergy.
            return ((int)(_elementDic["curenergy"]));
        }
        set
        {
            this.elementDic["curenergy"] = value;
        }
    }
    public int maxenergy
    {
        get
        {
            return ((int)(_elementDic["maxenergy"]));
        }
        set
        {
            this.elementDic["maxenergy"] = value;
        }
    }
    public int cd
    {
        get
        {
            return ((int)(_elementDic["cd"]));
        }
        set
        {
            this.elementDic["cd"] = value;
        }
    }
    public int honor
    {
        get
        {
            return ((int)(_elementDic["honor"]));
        }
        set
        {
            this.elementDic["honor"] = value;
        }
    }
    public int cid
    {
        get
        {
            return ((int)(_elementDic["cid"]));
        }
        set
        {
            this.elementDic["cid"] = value;
        }
    }
    public int rank
    {
        get
        {
            return ((int)(_elementDic["rank"]));
        }
        set
        {
            this.elementDic["rank"] = value;
        }
    }
    public int force1
    {
        get
        {
            return ((int)(_elementDic["force1"]));
        }
        set
        {
            this.elementDic["force1"] = value;
        }
    }
    public int force2
    {
        get
        {
            return ((int)(_elementDic["force2"]));
        }
        set
        {
            this.elementDic["force2"] = value;
        }
    }
    public string buff1
    {
        get
        {
            return ((string)(_elementDic["buff1"]));
        }
        set
        {
            this.elementDic["buff1"] = value;
        }
    }
    public string buff2
    {
        get
        {
            return ((string)(_elementDic["buff2"]));
        }
        set
        {
            this.elementDic["buff2"] = value;
        }
    }
    public int isCanRefbuff
    {
        get
        {
            // isCanRefbuff is an int, read back exactly as stored, with no conversion to a bool.
            return ((int)(_elementDic["isCanRefbuff"]));
        }
        set
        {
            this.elementDic["isCanRefbuff"] = value;
        }
    }
    public int buffCost
    {
        get
        {
            return ((int)(_elementDic["buffCost"]));
        }
        set
        {
            this.elementDic["buffCost"] = value;
        }
    }
}
// GS2CGetHegemonyBattleBack
public class GS2CGetHegemonyBattleBack : IRemoteStruct
{
    /// <summary>
    /// Carries only cd, whose key is seeded with the "int" placeholder, so cd must be set before it
    /// is read.
    /// </summary>
    public GS2CGetHegemonyBattleBack(int cd)
    {
        this.cd = cd;
    }
    public GS2CGetHegemonyBattleBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("cd", "int");
    }
    public Dictionary<string, Object> elementDic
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
    public int cd
    {
        get
        {
            return ((int)(_elementDic["cd"]));
        }
        set
        {
            this.elementDic["cd"] = value;
        }
    }
}
// GS2CGetHegemonyBattlePushBack
public class GS2CGetHegemonyBattlePushBack : IRemoteStruct
{
    /// <summary>
    /// Six int fields stored in the order result, coin, exp, honor, addHonor, id; honor and
    /// addHonor are separate entries and neither is derived from the other here.
    /// </summary>
    public GS2CGetHegemonyBattlePushBack(int result, int coin, int exp, int honor, int addHonor, int id)
    {
        this.result = result;
        this.coin = coin;
        this.exp = exp;
        this.honor = honor;
        this.addHonor = addHonor;
        this.id = id;
    }
    public GS2CGetHegemonyBattlePushBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("result", "int");
        _elementDic.Add("coin", "int");
        _elementDic.Add("exp", "int");
        _elementDic.Add("honor", "int");
        _elementDic.Add("addHonor", "int");
        _elementDic.Add("id", "int");
    }
    public Dictionary<string, Object> elementDic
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
    /// No list fields, so the element factory has nothing to create.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
    public int result
    {
        get
        {
            return ((int)(_elementDic["result"]));
        }
        set
        {
            this.elementDic["result"] = value;
        }
    }
    public int coin
    {
        get
        {
            return ((int)(_elementDic["coin"]));
        }
        set
        {
            this.elementDic["coin"] = value;
        }
    }
    public int exp
    {
        get
        {
            return ((int)(_elementDic["exp"]));
        }
        set
        {
            this.elementDic["exp"] = value;
        }
    }
    public int honor
    {
        get
        {
            return ((int)(_elementDic["honor"]));
        }
        set
        {
            this.elementDic["honor"] = value;
        }
    }
    public int addHonor
    {
        get
        {
            return ((int)(_elementDic["addHonor"]));
        }
        set
        {
            this.elementDic["addHonor"] = value;
        }
    }
    public int id
    {
        get
        {
            return ((int)(_elementDic["id"]));
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }
}
// GS2CGetHegemonyCDClearBack
public class GS2CGetHegemonyCDClearBack : IRemoteStruct
{
    /// <summary>
    /// beili and cd are stored in that order, both as boxed ints through their setters.
    /// </summary>
    public GS2CGetHegemonyCDClearBack(int beili, int cd)
    {
        this.beili = beili;
        this.cd = cd;
    }
    public GS2CGetHegemonyCDClearBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("beili", "int");
        _elementDic.Add("cd", "int");
    }
    public Dictionary<string, Object> elementDic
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
        // Both fields are scalars, so every index returns null.
        return null;
    }
    public int beili
    {
        get
        {
            return ((int)(_elementDic["beili"]));
        }
        set
        {
            this.elementDic["beili"] = value;
        }
    }
    public int cd
    {
        get
        {
            return ((int)(_elementDic["cd"]));
        }
        set
        {
            this.elementDic["cd"] = value;
        }
    }
}
// GS2CGetHegemonyCDClearCostBack
public class GS2CGetHegemonyCDClearCostBack : IRemoteStruct
{
    /// <summary>
    /// A single int cost; reading it needs either this constructor or a prior setter call.
    /// </summary>
    public GS2CGetHegemonyCDClearCostBack(int cost)
    {
        this.cost = cost;
    }
    public GS2CGetHegemonyCDClearCostBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("cost", "int");
    }
    public Dictionary<string, Object> elementDic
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
    public int cost
    {
        get
        {
            return ((int)(_elementDic["cost"]));
        }
        set
        {
            this.elementDic["cost"] = value;
        }
    }
}
// GS2CGetHegemonyIconPushBack
public class GS2CGetHegemonyIconPushBack : IRemoteStruct
{
    /// <summary>
    /// status is stored as a raw int; no set of allowed values is enforced here.
    /// </summary>
    public GS2CGetHegemonyIconPushBack(int status)
    {
        this.status = status;
    }
    public GS2CGetHegemonyIconPushBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("status", "int");
    }
    public Dictionary<string, Object> elementDic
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
    public int status
    {
        get
        {
            return ((int)(_elementDic["status"]));
        }
        set
        {
            this.elementDic["status"] = value;
        }
    }
}
// GS2CGetHegemonyPushBack
public class GS2CGetHegemonyPushBack : IRemoteStruct
{
    /// <summary>
    /// Carries id, curenergy and time, a subset of the keys in GS2CGetHegemonyBack, as its own
    /// separate dictionary.
    /// </summary>
    public GS2CGetHegemonyPushBack(int id, int curenergy, int time)
    {
        this.id = id;
        this.curenergy = curenergy;
        this.time = time;
    }
    public GS2CGetHegemonyPushBack()
    {
    }
    Dictionary<string, Object> _elementDic;
    public void InitializeStruct()
    {
        if (_elementDic != null)
        {
            return;
        }
        // Keys are added in the order id, curenergy, time, each seeded with the "int" placeholder
        // until a setter overwrites it.
        _elementDic = new Dictionary<string, Object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("curenergy", "int");
        _elementDic.Add("time", "int");
    }
    public Dictionary<string, Object> elementDic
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
        // None of the three fields is a list, so this returns null for any index.
        return null;
    }
    public int id
    {
        get
        {
            return ((int)(_elementDic["id"]));
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }
    public int curenergy
    {
        get
        {
            return ((int)(_elementDic["curenergy"]));
        }
        set
        {
            this.elementDic["curenergy"] = value;
        }
    }
    public int time
    {
        get
        {
            // Unboxes the stored time; throws InvalidCastException while the entry still holds the
            // "int" placeholder string.
            return ((int)(_elementDic["time"]));
        }
        set
        {
            this.elementDic["time"] = value;
        }
    }
}

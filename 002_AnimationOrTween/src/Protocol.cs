/*
 * Client-side data records that keep every field in one string-keyed dictionary instead of in
 * backing fields, and all share the IRemoteStruct contract. Each class's InitializeStruct fills
 * that dictionary once with a placeholder per field: the type name "int" or "string" for scalars,
 * an empty typed list for list fields, and a fresh instance for a nested record. Typed properties
 * read and write those entries. The parameterised constructors assign through the setters, which
 * build the dictionary on first use. CreateListValueST lets code that knows only a property's
 * position get an empty element for a list-valued property, and null for every other position.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;

#region Remote Base Data
/// <summary>
/// Contract shared by every record below: elementDic exposes the field dictionary keyed by property
/// name, and InitializeStruct fills it with per-field placeholders.
/// </summary>
public interface IRemoteStruct
{
    /// <summary>
    /// Implementations return early when the dictionary already exists, so repeated calls never
    /// reset values that are already set.
    /// </summary>
    void InitializeStruct();
    /// <summary>
    /// Implementations hand back the live dictionary, so writing an entry through it changes what
    /// the matching typed property returns.
    /// </summary>
    Dictionary<string, System.Object> elementDic { get; }
    /// <summary>
    /// propIdx counts properties from zero in the order InitializeStruct adds them; implementations
    /// return a new empty element for a list-valued property at that index and null for any other
    /// index.
    /// </summary>
    IRemoteStruct CreateListValueST(int propIdx);
}
#endregion

#region struct

/// <summary>
/// Record with eight entries, seven int and one string (nick); it has no list or nested fields, so
/// CreateListValueST always returns null.
/// </summary>
public class StLeitai : IRemoteStruct
{
    /// <summary>
    /// Stays null after the parameterless constructor until elementDic or any setter is used; after
    /// InitializeStruct the key set is fixed, because setters only overwrite existing keys.
    /// </summary>
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// The first assignment goes through the type setter, which reads elementDic and so builds the
    /// dictionary; each later assignment replaces one "int" or "string" placeholder with its
    /// argument.
    /// </summary>
    public StLeitai(int type, int pid, int gold, int time, int price, string nick, int head, int level)
    {
		this.type = type;
		this.pid = pid;
		this.gold = gold;
		this.time = time;
		this.price = price;
		this.nick = nick;
		this.head = head;
		this.level = level;
    }
    public StLeitai()
    {
    }
    /// <summary>
    /// The null check means only the first call builds the dictionary, even though the
    /// parameterised constructor, the elementDic getter and outside callers may all trigger it.
    /// </summary>
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		// Each placeholder is the type name as a string, not a default value, so a getter's cast
		// only succeeds once the matching setter has stored a real value.
		_elementDic["type"] = "int";
		_elementDic["pid"] = "int";
		_elementDic["gold"] = "int";
		_elementDic["time"] = "int";
		_elementDic["price"] = "int";
		_elementDic["nick"] = "string";
		_elementDic["head"] = "int";
		_elementDic["level"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// The switch has no cases because none of the eight properties is a list, so every index falls
    /// through to null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	/// <summary>
	/// The getter reads _elementDic directly rather than elementDic, so the dictionary must already
	/// exist, which the parameterised constructor or any earlier setter ensures; the (int) cast
	/// unboxes and needs the entry to hold a boxed int exactly, not a long or double.
	/// </summary>
	public int type
	{ get{ return (int) _elementDic["type"]; } set { elementDic["type"] = value; } }
	public int pid
	{ get{ return (int) _elementDic["pid"]; } set { elementDic["pid"] = value; } }
	public int gold
	{ get{ return (int) _elementDic["gold"]; } set { elementDic["gold"] = value; } }
	public int time
	{ get{ return (int) _elementDic["time"]; } set { elementDic["time"] = value; } }
	public int price
	{ get{ return (int) _elementDic["price"]; } set { elementDic["price"] = value; } }
	/// <summary>
	/// The string cast returns a null entry as null, unlike the int getters, which cannot unbox
	/// null.
	/// </summary>
	public string nick
	{ get{ return (string) _elementDic["nick"]; } set { elementDic["nick"] = value; } }
	public int head
	{ get{ return (int) _elementDic["head"]; } set { elementDic["head"] = value; } }
	public int level
	{ get{ return (int) _elementDic["level"]; } set { elementDic["level"] = value; } }
}
/// <summary>
/// Two-entry record, num and desc, both with int placeholders.
/// </summary>
public class StLifeCard : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Example: new StLifeCard(3, 7) sets num, which builds {num:"int", desc:"int"} through
    /// elementDic, then stores 3 and 7, after which num returns 3 and desc returns 7.
    /// </summary>
    public StLifeCard(int num, int desc)
    {
		this.num = num;
		this.desc = desc;
    }
    public StLifeCard()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["num"] = "int";
		_elementDic["desc"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Empty switch: neither property is a list, so null is returned for any index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int num
	{ get{ return (int) _elementDic["num"]; } set { elementDic["num"] = value; } }
	public int desc
	{ get{ return (int) _elementDic["desc"]; } set { elementDic["desc"] = value; } }
}
/// <summary>
/// Seven-entry record mixing int and string fields; receiveTime is declared string, so its entry
/// holds text as given and no numeric conversion happens here.
/// </summary>
public class StMail : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Arguments are written in parameter order, and the title and content strings are stored as
    /// given, including null.
    /// </summary>
    public StMail(int id, string title, string content, int isView, string receiveTime, int playerid, int type)
    {
		this.id = id;
		this.title = title;
		this.content = content;
		this.isView = isView;
		this.receiveTime = receiveTime;
		this.playerid = playerid;
		this.type = type;
    }
    public StMail()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["id"] = "int";
		_elementDic["title"] = "string";
		_elementDic["content"] = "string";
		_elementDic["isView"] = "int";
		_elementDic["receiveTime"] = "string";
		_elementDic["playerid"] = "int";
		_elementDic["type"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// No list properties, so CreateListValueST yields null for every index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int id
	{ get{ return (int) _elementDic["id"]; } set { elementDic["id"] = value; } }
	public string title
	{ get{ return (string) _elementDic["title"]; } set { elementDic["title"] = value; } }
	public string content
	{ get{ return (string) _elementDic["content"]; } set { elementDic["content"] = value; } }
	/// <summary>
	/// isView is an int entry like the other scalars; its getter unboxes, so the entry must hold a
	/// boxed int.
	/// </summary>
	public int isView
	{ get{ return (int) _elementDic["isView"]; } set { elementDic["isView"] = value; } }
	public string receiveTime
	{ get{ return (string) _elementDic["receiveTime"]; } set { elementDic["receiveTime"] = value; } }
	public int playerid
	{ get{ return (int) _elementDic["playerid"]; } set { elementDic["playerid"] = value; } }
	public int type
	{ get{ return (int) _elementDic["type"]; } set { elementDic["type"] = value; } }
}
/// <summary>
/// Record with three int entries and one list of StNode; the list is the only entry here whose
/// placeholder is a usable value before assignment.
/// </summary>
public class StMap : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Assigning nodes replaces the empty list from InitializeStruct with the caller's list object
    /// itself, so later changes to that list show through this record.
    /// </summary>
    public StMap(int mapId, int curStar, int income, List<StNode> nodes)
    {
		this.mapId = mapId;
		this.curStar = curStar;
		this.income = income;
		this.nodes = nodes;
    }
    public StMap()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["mapId"] = "int";
		_elementDic["curStar"] = "int";
		_elementDic["income"] = "int";
		// Unlike the "int" strings, an empty List<StNode> is a real value, so once the dictionary
		// exists, nodes can be read and appended to on a default-constructed record.
		_elementDic["nodes"] = new List<StNode>();
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Index 3 is nodes, the fourth entry after mapId (0), curStar (1) and income (2), so only that
    /// index yields a new StNode and every other index yields null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 3: return new StNode();
        }
        return null;
    }
	public int mapId
	{ get{ return (int) _elementDic["mapId"]; } set { elementDic["mapId"] = value; } }
	public int curStar
	{ get{ return (int) _elementDic["curStar"]; } set { elementDic["curStar"] = value; } }
	public int income
	{ get{ return (int) _elementDic["income"]; } set { elementDic["income"] = value; } }
	/// <summary>
	/// The cast to List&lt;StNode&gt; succeeds for the initial empty list and for any assigned
	/// list; assigning null through the setter makes the getter return null.
	/// </summary>
	public List<StNode> nodes
	{ get{ return (List<StNode>) _elementDic["nodes"]; } set { elementDic["nodes"] = value; } }
}
/// <summary>
/// Six-entry record: five int scalars followed by the marketcards list of StMarketCard.
/// </summary>
public class StMarket : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Arguments are assigned in the same order InitializeStruct lists the keys, with marketcards
    /// last.
    /// </summary>
    public StMarket(int lv, int curhonor, int ctime, int rtime, int rcost, List<StMarketCard> marketcards)
    {
		this.lv = lv;
		this.curhonor = curhonor;
		this.ctime = ctime;
		this.rtime = rtime;
		this.rcost = rcost;
		this.marketcards = marketcards;
    }
    public StMarket()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["lv"] = "int";
		_elementDic["curhonor"] = "int";
		_elementDic["ctime"] = "int";
		_elementDic["rtime"] = "int";
		_elementDic["rcost"] = "int";
		// Starts as an empty List<StMarketCard>, so until it is replaced, marketcards reads as an
		// empty list rather than a type name.
		_elementDic["marketcards"] = new List<StMarketCard>();
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Index 5 is marketcards (lv 0, curhonor 1, ctime 2, rtime 3, rcost 4, marketcards 5), so
    /// CreateListValueST(5) returns a new StMarketCard and any other value returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            case 5: return new StMarketCard();
        }
        return null;
    }
	public int lv
	{ get{ return (int) _elementDic["lv"]; } set { elementDic["lv"] = value; } }
	public int curhonor
	{ get{ return (int) _elementDic["curhonor"]; } set { elementDic["curhonor"] = value; } }
	public int ctime
	{ get{ return (int) _elementDic["ctime"]; } set { elementDic["ctime"] = value; } }
	public int rtime
	{ get{ return (int) _elementDic["rtime"]; } set { elementDic["rtime"] = value; } }
	public int rcost
	{ get{ return (int) _elementDic["rcost"]; } set { elementDic["rcost"] = value; } }
	/// <summary>
	/// Returns the list object held in the dictionary, so adding to it changes this record
	/// directly.
	/// </summary>
	public List<StMarketCard> marketcards
	{ get{ return (List<StMarketCard>) _elementDic["marketcards"]; } set { elementDic["marketcards"] = value; } }
}
/// <summary>
/// Three int entries; StMarketCard is the element type that StMarket.CreateListValueST produces for
/// index 5.
/// </summary>
public class StMarketCard : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    public StMarketCard(int cardId, int honorneed, int type)
    {
		this.cardId = cardId;
		this.honorneed = honorneed;
		this.type = type;
    }
    public StMarketCard()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["cardId"] = "int";
		_elementDic["honorneed"] = "int";
		_elementDic["type"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Nothing here is a list, so no case matches and null comes back.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int cardId
	{ get{ return (int) _elementDic["cardId"]; } set { elementDic["cardId"] = value; } }
	/// <summary>
	/// Like every int getter in this file, this casts with (int), so the setter or elementDic must
	/// first have stored a boxed int.
	/// </summary>
	public int honorneed
	{ get{ return (int) _elementDic["honorneed"]; } set { elementDic["honorneed"] = value; } }
	public int type
	{ get{ return (int) _elementDic["type"]; } set { elementDic["type"] = value; } }
}
/// <summary>
/// Nine-entry record with eight int scalars and one nested StEnemy record, enemy, at index 7.
/// </summary>
public class StMaze : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// All nine properties are assigned, so this constructor replaces the StEnemy created by
    /// InitializeStruct with the enemy argument.
    /// </summary>
    public StMaze(int id, int status, int isFreeReset, int resetCost, int curpos, int maxpos, int lookoutnum, StEnemy enemy, int bg)
    {
		this.id = id;
		this.status = status;
		this.isFreeReset = isFreeReset;
		this.resetCost = resetCost;
		this.curpos = curpos;
		this.maxpos = maxpos;
		this.lookoutnum = lookoutnum;
		this.enemy = enemy;
		this.bg = bg;
    }
    public StMaze()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["id"] = "int";
		_elementDic["status"] = "int";
		_elementDic["isFreeReset"] = "int";
		_elementDic["resetCost"] = "int";
		_elementDic["curpos"] = "int";
		_elementDic["maxpos"] = "int";
		_elementDic["lookoutnum"] = "int";
		// The nested record gets a new instance rather than a type string, so once
		// InitializeStruct has run, enemy reads as an StEnemy on a default-constructed record.
		_elementDic["enemy"] = new StEnemy();
		_elementDic["bg"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// enemy holds a single nested record, not a list, so it gets no case here and index 7 returns
    /// null like every other index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int id
	{ get{ return (int) _elementDic["id"]; } set { elementDic["id"] = value; } }
	public int status
	{ get{ return (int) _elementDic["status"]; } set { elementDic["status"] = value; } }
	public int isFreeReset
	{ get{ return (int) _elementDic["isFreeReset"]; } set { elementDic["isFreeReset"] = value; } }
	public int resetCost
	{ get{ return (int) _elementDic["resetCost"]; } set { elementDic["resetCost"] = value; } }
	public int curpos
	{ get{ return (int) _elementDic["curpos"]; } set { elementDic["curpos"] = value; } }
	public int maxpos
	{ get{ return (int) _elementDic["maxpos"]; } set { elementDic["maxpos"] = value; } }
	public int lookoutnum
	{ get{ return (int) _elementDic["lookoutnum"]; } set { elementDic["lookoutnum"] = value; } }
	/// <summary>
	/// The cast to StEnemy succeeds for the initial instance and for any assigned one; a null
	/// assignment makes the getter return null.
	/// </summary>
	public StEnemy enemy
	{ get{ return (StEnemy) _elementDic["enemy"]; } set { elementDic["enemy"] = value; } }
	public int bg
	{ get{ return (int) _elementDic["bg"]; } set { elementDic["bg"] = value; } }
}
/// <summary>
/// Two int entries, curpos and bg, with the same key names StMaze uses; the two records keep
/// separate dictionaries.
/// </summary>
public class StMazeLevel : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Setting curpos first builds the dictionary, and then bg overwrites its own placeholder.
    /// </summary>
    public StMazeLevel(int curpos, int bg)
    {
		this.curpos = curpos;
		this.bg = bg;
    }
    public StMazeLevel()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["curpos"] = "int";
		_elementDic["bg"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// No list properties, so null for any propIdx.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int curpos
	{ get{ return (int) _elementDic["curpos"]; } set { elementDic["curpos"] = value; } }
	public int bg
	{ get{ return (int) _elementDic["bg"]; } set { elementDic["bg"] = value; } }
}
/// <summary>
/// Eight-entry record in which id and time are string entries, unlike the int id and time used by
/// some other records here.
/// </summary>
public class StMeetingBattleRecord : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    public StMeetingBattleRecord(string id, int rank, string nick, int avatar, int lv, int win, int challenger, string time)
    {
		this.id = id;
		this.rank = rank;
		this.nick = nick;
		this.avatar = avatar;
		this.lv = lv;
		this.win = win;
		this.challenger = challenger;
		this.time = time;
    }
    public StMeetingBattleRecord()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		// id is declared "string" here, so its getter casts to string and the entry must hold a
		// string rather than an int.
		_elementDic["id"] = "string";
		_elementDic["rank"] = "int";
		_elementDic["nick"] = "string";
		_elementDic["avatar"] = "int";
		_elementDic["lv"] = "int";
		_elementDic["win"] = "int";
		_elementDic["challenger"] = "int";
		_elementDic["time"] = "string";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// All eight properties are scalars, so null is returned for any index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public string id
	{ get{ return (string) _elementDic["id"]; } set { elementDic["id"] = value; } }
	public int rank
	{ get{ return (int) _elementDic["rank"]; } set { elementDic["rank"] = value; } }
	public string nick
	{ get{ return (string) _elementDic["nick"]; } set { elementDic["nick"] = value; } }
	public int avatar
	{ get{ return (int) _elementDic["avatar"]; } set { elementDic["avatar"] = value; } }
	public int lv
	{ get{ return (int) _elementDic["lv"]; } set { elementDic["lv"] = value; } }
	public int win
	{ get{ return (int) _elementDic["win"]; } set { elementDic["win"] = value; } }
	public int challenger
	{ get{ return (int) _elementDic["challenger"]; } set { elementDic["challenger"] = value; } }
	/// <summary>
	/// The string cast yields null for a null entry; a value of any other type in this entry throws
	/// InvalidCastException.
	/// </summary>
	public string time
	{ get{ return (string) _elementDic["time"]; } set { elementDic["time"] = value; } }
}
/// <summary>
/// Six-entry record: four int entries and two string entries, nick and guild; time is an int here.
/// </summary>
public class StMeetingFight : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Each argument is stored in turn through its setter, and the first one builds the dictionary.
    /// </summary>
    public StMeetingFight(int rank, string nick, int lv, int avatar, string guild, int time)
    {
		this.rank = rank;
		this.nick = nick;
		this.lv = lv;
		this.avatar = avatar;
		this.guild = guild;
		this.time = time;
    }
    public StMeetingFight()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["rank"] = "int";
		_elementDic["nick"] = "string";
		_elementDic["lv"] = "int";
		_elementDic["avatar"] = "int";
		_elementDic["guild"] = "string";
		_elementDic["time"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// No list field, so CreateListValueST returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int rank
	{ get{ return (int) _elementDic["rank"]; } set { elementDic["rank"] = value; } }
	public string nick
	{ get{ return (string) _elementDic["nick"]; } set { elementDic["nick"] = value; } }
	public int lv
	{ get{ return (int) _elementDic["lv"]; } set { elementDic["lv"] = value; } }
	public int avatar
	{ get{ return (int) _elementDic["avatar"]; } set { elementDic["avatar"] = value; } }
	public string guild
	{ get{ return (string) _elementDic["guild"]; } set { elementDic["guild"] = value; } }
	public int time
	{ get{ return (int) _elementDic["time"]; } set { elementDic["time"] = value; } }
}
/// <summary>
/// Six-entry record with one string entry, des, and five int entries.
/// </summary>
public class StMeritRewardList : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// The setter for id runs first and builds the dictionary; the other five replace their
    /// placeholders.
    /// </summary>
    public StMeritRewardList(int id, string des, int costMerit, int type, int idOrNum, int excTimes)
    {
		this.id = id;
		this.des = des;
		this.costMerit = costMerit;
		this.type = type;
		this.idOrNum = idOrNum;
		this.excTimes = excTimes;
    }
    public StMeritRewardList()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["id"] = "int";
		_elementDic["des"] = "string";
		_elementDic["costMerit"] = "int";
		_elementDic["type"] = "int";
		_elementDic["idOrNum"] = "int";
		_elementDic["excTimes"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// The switch has no cases, so the result is null for any index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int id
	{ get{ return (int) _elementDic["id"]; } set { elementDic["id"] = value; } }
	public string des
	{ get{ return (string) _elementDic["des"]; } set { elementDic["des"] = value; } }
	public int costMerit
	{ get{ return (int) _elementDic["costMerit"]; } set { elementDic["costMerit"] = value; } }
	public int type
	{ get{ return (int) _elementDic["type"]; } set { elementDic["type"] = value; } }
	/// <summary>
	/// Stored as a single int entry, which the getter unboxes directly.
	/// </summary>
	public int idOrNum
	{ get{ return (int) _elementDic["idOrNum"]; } set { elementDic["idOrNum"] = value; } }
	public int excTimes
	{ get{ return (int) _elementDic["excTimes"]; } set { elementDic["excTimes"] = value; } }
}
/// <summary>
/// Two int entries, player and cd.
/// </summary>
public class StMobility : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    public StMobility(int player, int cd)
    {
		this.player = player;
		this.cd = cd;
    }
    public StMobility()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["player"] = "int";
		_elementDic["cd"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Neither property is a list, so every index yields null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int player
	{ get{ return (int) _elementDic["player"]; } set { elementDic["player"] = value; } }
	public int cd
	{ get{ return (int) _elementDic["cd"]; } set { elementDic["cd"] = value; } }
}
/// <summary>
/// Two int entries, msgType and num.
/// </summary>
public class StMsg : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// Example: new StMsg(2, 5) leaves the dictionary as {msgType:2, num:5}, with no placeholder
    /// strings left.
    /// </summary>
    public StMsg(int msgType, int num)
    {
		this.msgType = msgType;
		this.num = num;
    }
    public StMsg()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["msgType"] = "int";
		_elementDic["num"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Null for any index, as neither property is a list.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int msgType
	{ get{ return (int) _elementDic["msgType"]; } set { elementDic["msgType"] = value; } }
	public int num
	{ get{ return (int) _elementDic["num"]; } set { elementDic["num"] = value; } }
}
/// <summary>
/// The largest record here, with ten entries: six int and four string (name, notice, cnick, motto).
/// </summary>
public class StMyGuild : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// All ten keys are assigned, so after construction none still holds its "int" or "string"
    /// placeholder.
    /// </summary>
    public StMyGuild(string name, int avatar, int lv, int num, int maxnum, string notice, string cnick, int clv, int honorcount, string motto)
    {
		this.name = name;
		this.avatar = avatar;
		this.lv = lv;
		this.num = num;
		this.maxnum = maxnum;
		this.notice = notice;
		this.cnick = cnick;
		this.clv = clv;
		this.honorcount = honorcount;
		this.motto = motto;
    }
    public StMyGuild()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["name"] = "string";
		_elementDic["avatar"] = "int";
		_elementDic["lv"] = "int";
		_elementDic["num"] = "int";
		_elementDic["maxnum"] = "int";
		_elementDic["notice"] = "string";
		_elementDic["cnick"] = "string";
		_elementDic["clv"] = "int";
		_elementDic["honorcount"] = "int";
		_elementDic["motto"] = "string";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// No list properties, so CreateListValueST returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public string name
	{ get{ return (string) _elementDic["name"]; } set { elementDic["name"] = value; } }
	public int avatar
	{ get{ return (int) _elementDic["avatar"]; } set { elementDic["avatar"] = value; } }
	public int lv
	{ get{ return (int) _elementDic["lv"]; } set { elementDic["lv"] = value; } }
	public int num
	{ get{ return (int) _elementDic["num"]; } set { elementDic["num"] = value; } }
	public int maxnum
	{ get{ return (int) _elementDic["maxnum"]; } set { elementDic["maxnum"] = value; } }
	public string notice
	{ get{ return (string) _elementDic["notice"]; } set { elementDic["notice"] = value; } }
	public string cnick
	{ get{ return (string) _elementDic["cnick"]; } set { elementDic["cnick"] = value; } }
	public int clv
	{ get{ return (int) _elementDic["clv"]; } set { elementDic["clv"] = value; } }
	public int honorcount
	{ get{ return (int) _elementDic["honorcount"]; } set { elementDic["honorcount"] = value; } }
	public string motto
	{ get{ return (string) _elementDic["motto"]; } set { elementDic["motto"] = value; } }
}
/// <summary>
/// Four entries: strings name and motto, ints avatar and myRight; name and motto also appear in
/// StMyGuild but are held in a separate dictionary.
/// </summary>
public class StMyGuildInfo : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    public StMyGuildInfo(string name, string motto, int avatar, int myRight)
    {
		this.name = name;
		this.motto = motto;
		this.avatar = avatar;
		this.myRight = myRight;
    }
    public StMyGuildInfo()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["name"] = "string";
		_elementDic["motto"] = "string";
		_elementDic["avatar"] = "int";
		_elementDic["myRight"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Null for every index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public string name
	{ get{ return (string) _elementDic["name"]; } set { elementDic["name"] = value; } }
	public string motto
	{ get{ return (string) _elementDic["motto"]; } set { elementDic["motto"] = value; } }
	public int avatar
	{ get{ return (int) _elementDic["avatar"]; } set { elementDic["avatar"] = value; } }
	public int myRight
	{ get{ return (int) _elementDic["myRight"]; } set { elementDic["myRight"] = value; } }
}
/// <summary>
/// Four entries: three int (rank, winnum, pvpid) and the string guild.
/// </summary>
public class StMyPvpInfo : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    public StMyPvpInfo(int rank, int winnum, int pvpid, string guild)
    {
		this.rank = rank;
		this.winnum = winnum;
		this.pvpid = pvpid;
		this.guild = guild;
    }
    public StMyPvpInfo()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["rank"] = "int";
		_elementDic["winnum"] = "int";
		_elementDic["pvpid"] = "int";
		_elementDic["guild"] = "string";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// Null for any index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int rank
	{ get{ return (int) _elementDic["rank"]; } set { elementDic["rank"] = value; } }
	public int winnum
	{ get{ return (int) _elementDic["winnum"]; } set { elementDic["winnum"] = value; } }
	public int pvpid
	{ get{ return (int) _elementDic["pvpid"]; } set { elementDic["pvpid"] = value; } }
	public string guild
	{ get{ return (string) _elementDic["guild"]; } set { elementDic["guild"] = value; } }
}
/// <summary>
/// Five int entries; pvpid is also a key in StMyPvpInfo, held in a separate dictionary.
/// </summary>
public class StMyPvpStatus : IRemoteStruct
{
    private Dictionary<string, System.Object> _elementDic;
    /// <summary>
    /// After this constructor every entry holds a boxed int, so all five getters can unbox.
    /// </summary>
    public StMyPvpStatus(int pvpnum, int troop, int captain, int pvpid, int hasPmTeam)
    {
		this.pvpnum = pvpnum;
		this.troop = troop;
		this.captain = captain;
		this.pvpid = pvpid;
		this.hasPmTeam = hasPmTeam;
    }
    public StMyPvpStatus()
    {
    }
    public void InitializeStruct()
    {
    	if(_elementDic != null)
    	{
    	    return;
    	}
    	_elementDic = new Dictionary<string, System.Object>();
		_elementDic["pvpnum"] = "int";
		_elementDic["troop"] = "int";
		_elementDic["captain"] = "int";
		_elementDic["pvpid"] = "int";
		_elementDic["hasPmTeam"] = "int";
    }
    public Dictionary<string, System.Object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                this.InitializeStruct();
            }
            return _elementDic;
        }
    }
    /// <summary>
    /// No list properties, so the result is null whatever propIdx is.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
	public int pvpnum
	{ get{ return (int) _elementDic["pvpnum"]; } set { elementDic["pvpnum"] = value; } }
	public int troop
	{ get{ return (int) _elementDic["troop"]; } set { elementDic["troop"] = value; } }
	public int captain
	{ get{ return (int) _elementDic["captain"]; } set { elementDic["captain"] = value; } }
	public int pvpid
	{ get{ return (int) _elementDic["pvpid"]; } set { elementDic["pvpid"] = value; } }
	/// <summary>
	/// Unboxed with (int) like the other four.
	/// </summary>
	public int hasPmTeam
	{ get{ return (int) _elementDic["hasPmTeam"]; } set { elementDic["hasPmTeam"] = value; } }
}

#endregion

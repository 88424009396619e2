/*
 * Defines record classes that implement IRemoteStruct and keep all their values in one dictionary
 * per instance, keyed by property name. InitializeStruct builds that dictionary on demand and
 * fills each key with a placeholder: the type name as a string for scalar fields, or a new empty
 * List<int> for list fields. Property setters go through the lazy elementDic getter, so the first
 * assignment creates the dictionary and then overwrites a placeholder. Property getters read the
 * backing field directly and cast, so a value must be assigned before it is read.
 * CreateListValueST returns null for every index in every class here.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds eleven fields, three strings followed by eight ints, all stored in the keyed dictionary
/// rather than in C# fields.
/// </summary>
public class StGhostShipPush : IRemoteStruct
{
    /// <summary>
    /// Backing store for every property. It stays null until the first setter call, elementDic
    /// access or InitializeStruct call, and is never set back to null afterwards.
    /// </summary>
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Each assignment runs a property setter. The first one, pushnick, builds the dictionary
	/// through elementDic, so all eleven placeholders hold real values before the constructor
	/// returns.
	/// </summary>
	public StGhostShipPush(string pushnick_,string id_,string name_,int type_,int lv_,int quality_,int avatar_,int curpower_,int maxpower_,int round_,int pushId_)
	{
		pushnick=pushnick_;
		id=id_;
		name=name_;
		type=type_;
		lv=lv_;
		quality=quality_;
		avatar=avatar_;
		curpower=curpower_;
		maxpower=maxpower_;
		round=round_;
		pushId=pushId_;
	}
	
	/// <summary>
	/// Leaves _elementDic null. Reading any property on such an instance before a setter or
	/// elementDic has run throws NullReferenceException, because the getters use the backing field
	/// directly.
	/// </summary>
	public StGhostShipPush()
	{}
	
	/// <summary>
	/// The early return makes repeat calls harmless, so values already assigned are not replaced by
	/// placeholders. The getters look up only the keys added here, so renaming a key means renaming
	/// it in its property too, and lookups are case-sensitive.
	/// </summary>
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			// Placeholders are type-name strings, not default values. Until a field is set, an int
			// getter such as lv casts the string "int" and throws InvalidCastException, while a
			// string getter such as name returns the text "string".
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("pushnick","string");
			_elementDic.Add("id","string");
			_elementDic.Add("name","string");
			_elementDic.Add("type","int");
			_elementDic.Add("lv","int");
			_elementDic.Add("quality","int");
			_elementDic.Add("avatar","int");
			_elementDic.Add("curpower","int");
			_elementDic.Add("maxpower","int");
			_elementDic.Add("round","int");
			_elementDic.Add("pushId","int");
		}
	}
    
    /// <summary>
    /// Lazy accessor used by all setters and by outside callers. It calls InitializeStruct only
    /// when the field is null, so it returns the same dictionary instance for the life of the
    /// object. Values written straight into it must be a boxed int or a string matching the key's
    /// property, because the getters unbox or cast to that exact type.
    /// </summary>
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    /// <summary>
    /// No field of this record is a list of nested records, so every propIdx falls to default and
    /// yields null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public string pushnick
    {
        get
        {
            // Reads the backing field, not elementDic, so this throws NullReferenceException on an
            // instance from the parameterless constructor until something has created the
            // dictionary.
            return (string)_elementDic["pushnick"];
        }
        set
        {
            // Indexer assignment replaces the existing entry, and would add the key if it were
            // missing, so it does not throw for any non-null key.
            elementDic["pushnick"]=value;
        }
    }
    
    public string id
    {
        get
        {
            return (string)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public string name
    {
        get
        {
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public int type
    {
        get
        {
            // The stored object is a boxed int, and (int) unboxes only an exact int, so a long or
            // short written through elementDic throws InvalidCastException here.
            return (int)_elementDic["type"];
        }
        set
        {
            elementDic["type"]=value;
        }
    }
    
    public int lv
    {
        get
        {
            return (int)_elementDic["lv"];
        }
        set
        {
            elementDic["lv"]=value;
        }
    }
    
    public int quality
    {
        get
        {
            return (int)_elementDic["quality"];
        }
        set
        {
            elementDic["quality"]=value;
        }
    }
    
    public int avatar
    {
        get
        {
            return (int)_elementDic["avatar"];
        }
        set
        {
            elementDic["avatar"]=value;
        }
    }
    
    public int curpower
    {
        get
        {
            return (int)_elementDic["curpower"];
        }
        set
        {
            elementDic["curpower"]=value;
        }
    }
    
    public int maxpower
    {
        get
        {
            return (int)_elementDic["maxpower"];
        }
        set
        {
            elementDic["maxpower"]=value;
        }
    }
    
    public int round
    {
        get
        {
            return (int)_elementDic["round"];
        }
        set
        {
            elementDic["round"]=value;
        }
    }
    
    public int pushId
    {
        get
        {
            return (int)_elementDic["pushId"];
        }
        set
        {
            // Example: new StGhostShipPush() followed by pushId = 7 creates the dictionary and
            // stores 7 here. The other ten keys keep their placeholders, so pushId reads 7 but
            // round still throws.
            elementDic["pushId"]=value;
        }
    }
    

}

/// <summary>
/// Seven fields: five ints and two strings (name, des), using the same lazy dictionary scheme as
/// StGhostShipPush.
/// </summary>
public class StGodCardList : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Setting id first triggers dictionary creation, and by the end each of the seven keys holds
	/// the passed value.
	/// </summary>
	public StGodCardList(int id_,string name_,string des_,int bgId_,int needLv_,int time_,int price_)
	{
		id=id_;
		name=name_;
		des=des_;
		bgId=bgId_;
		needLv=needLv_;
		time=time_;
		price=price_;
	}
	
	/// <summary>
	/// Fields on this instance are usable only after they are assigned; see the getter rule below.
	/// </summary>
	public StGodCardList()
	{}
	
	/// <summary>
	/// Keys must stay in step with the seven properties. Dictionary.Add would throw
	/// ArgumentException if a key were listed twice.
	/// </summary>
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("id","int");
			_elementDic.Add("name","string");
			_elementDic.Add("des","string");
			_elementDic.Add("bgId","int");
			_elementDic.Add("needLv","int");
			_elementDic.Add("time","int");
			_elementDic.Add("price","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int id
    {
        get
        {
            // Example: new StGodCardList(3, "a", "b", 1, 10, 60, 200).id unboxes the stored 3.
            // Before any assignment the stored value is the string "int", and this cast throws
            // InvalidCastException.
            return (int)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public string name
    {
        get
        {
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public string des
    {
        get
        {
            // If des was never assigned after the dictionary was created, this returns the text
            // "string", not null or an empty value.
            return (string)_elementDic["des"];
        }
        set
        {
            elementDic["des"]=value;
        }
    }
    
    public int bgId
    {
        get
        {
            return (int)_elementDic["bgId"];
        }
        set
        {
            elementDic["bgId"]=value;
        }
    }
    
    public int needLv
    {
        get
        {
            return (int)_elementDic["needLv"];
        }
        set
        {
            elementDic["needLv"]=value;
        }
    }
    
    public int time
    {
        get
        {
            return (int)_elementDic["time"];
        }
        set
        {
            elementDic["time"]=value;
        }
    }
    
    public int price
    {
        get
        {
            // price, time and needLv are plain ints with no range checks, so zero or negative
            // values are stored as given.
            return (int)_elementDic["price"];
        }
        set
        {
            elementDic["price"]=value;
        }
    }
    

}

/// <summary>
/// Eleven fields, with name, motto and cnick as the only strings.
/// </summary>
public class StGuild : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Assignments follow the key order used in InitializeStruct, but lookups are by key, so the
	/// order does not matter. index is set first and builds the dictionary.
	/// </summary>
	public StGuild(int index_,string name_,int avatar_,int lv_,int num_,int maxnum_,string motto_,string cnick_,int clv_,int totalattack_,int totalhp_)
	{
		index=index_;
		name=name_;
		avatar=avatar_;
		lv=lv_;
		num=num_;
		maxnum=maxnum_;
		motto=motto_;
		cnick=cnick_;
		clv=clv_;
		totalattack=totalattack_;
		totalhp=totalhp_;
	}
	
	public StGuild()
	{}
	
	/// <summary>
	/// Returns early on a second call, so an instance filled by the constructor keeps its values if
	/// outside code calls InitializeStruct again.
	/// </summary>
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("index","int");
			_elementDic.Add("name","string");
			_elementDic.Add("avatar","int");
			_elementDic.Add("lv","int");
			_elementDic.Add("num","int");
			_elementDic.Add("maxnum","int");
			_elementDic.Add("motto","string");
			_elementDic.Add("cnick","string");
			_elementDic.Add("clv","int");
			_elementDic.Add("totalattack","int");
			_elementDic.Add("totalhp","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    /// <summary>
    /// Returns null for all indices because no key here holds a nested record list.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int index
    {
        get
        {
            // Throws NullReferenceException while _elementDic is still null, because this getter
            // bypasses the lazy elementDic accessor.
            return (int)_elementDic["index"];
        }
        set
        {
            elementDic["index"]=value;
        }
    }
    
    public string name
    {
        get
        {
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public int avatar
    {
        get
        {
            return (int)_elementDic["avatar"];
        }
        set
        {
            elementDic["avatar"]=value;
        }
    }
    
    public int lv
    {
        get
        {
            return (int)_elementDic["lv"];
        }
        set
        {
            elementDic["lv"]=value;
        }
    }
    
    public int num
    {
        get
        {
            return (int)_elementDic["num"];
        }
        set
        {
            elementDic["num"]=value;
        }
    }
    
    public int maxnum
    {
        get
        {
            // num and maxnum are independent entries, and nothing here keeps num at or below
            // maxnum.
            return (int)_elementDic["maxnum"];
        }
        set
        {
            elementDic["maxnum"]=value;
        }
    }
    
    public string motto
    {
        get
        {
            return (string)_elementDic["motto"];
        }
        set
        {
            elementDic["motto"]=value;
        }
    }
    
    public string cnick
    {
        get
        {
            return (string)_elementDic["cnick"];
        }
        set
        {
            elementDic["cnick"]=value;
        }
    }
    
    public int clv
    {
        get
        {
            return (int)_elementDic["clv"];
        }
        set
        {
            elementDic["clv"]=value;
        }
    }
    
    public int totalattack
    {
        get
        {
            return (int)_elementDic["totalattack"];
        }
        set
        {
            elementDic["totalattack"]=value;
        }
    }
    
    public int totalhp
    {
        get
        {
            return (int)_elementDic["totalhp"];
        }
        set
        {
            elementDic["totalhp"]=value;
        }
    }
    

}

/// <summary>
/// Ten fields, with name and cnick as strings. It shares key names such as lv, num and maxnum with
/// StGuild but keeps its own dictionary per instance.
/// </summary>
public class StGuildAffairs : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// name is set first and creates the dictionary, and the ten assignments replace all ten
	/// placeholders.
	/// </summary>
	public StGuildAffairs(string name_,int avatar_,int lv_,int curexp_,int maxexp_,string cnick_,int num_,int maxnum_,int wfunds_,int slv_)
	{
		name=name_;
		avatar=avatar_;
		lv=lv_;
		curexp=curexp_;
		maxexp=maxexp_;
		cnick=cnick_;
		num=num_;
		maxnum=maxnum_;
		wfunds=wfunds_;
		slv=slv_;
	}
	
	public StGuildAffairs()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			// Each instance gets a new dictionary, so two StGuildAffairs objects never share
			// values.
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("name","string");
			_elementDic.Add("avatar","int");
			_elementDic.Add("lv","int");
			_elementDic.Add("curexp","int");
			_elementDic.Add("maxexp","int");
			_elementDic.Add("cnick","string");
			_elementDic.Add("num","int");
			_elementDic.Add("maxnum","int");
			_elementDic.Add("wfunds","int");
			_elementDic.Add("slv","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public string name
    {
        get
        {
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public int avatar
    {
        get
        {
            return (int)_elementDic["avatar"];
        }
        set
        {
            elementDic["avatar"]=value;
        }
    }
    
    public int lv
    {
        get
        {
            return (int)_elementDic["lv"];
        }
        set
        {
            elementDic["lv"]=value;
        }
    }
    
    public int curexp
    {
        get
        {
            // curexp and maxexp are stored separately, with no check that curexp stays within
            // maxexp, and a maxexp of zero is kept as given.
            return (int)_elementDic["curexp"];
        }
        set
        {
            elementDic["curexp"]=value;
        }
    }
    
    public int maxexp
    {
        get
        {
            return (int)_elementDic["maxexp"];
        }
        set
        {
            elementDic["maxexp"]=value;
        }
    }
    
    public string cnick
    {
        get
        {
            return (string)_elementDic["cnick"];
        }
        set
        {
            elementDic["cnick"]=value;
        }
    }
    
    public int num
    {
        get
        {
            return (int)_elementDic["num"];
        }
        set
        {
            elementDic["num"]=value;
        }
    }
    
    public int maxnum
    {
        get
        {
            return (int)_elementDic["maxnum"];
        }
        set
        {
            elementDic["maxnum"]=value;
        }
    }
    
    public int wfunds
    {
        get
        {
            return (int)_elementDic["wfunds"];
        }
        set
        {
            elementDic["wfunds"]=value;
        }
    }
    
    public int slv
    {
        get
        {
            // Like the other ints, slv is unboxed exactly, so the stored object must be an int.
            return (int)_elementDic["slv"];
        }
        set
        {
            elementDic["slv"]=value;
        }
    }
    

}

/// <summary>
/// Six fields, two of which are List&lt;int&gt; (avatar and vip); their placeholders are real empty
/// lists rather than type names.
/// </summary>
public class StGuildApply : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// The lists passed in are stored by reference, not copied, so later changes to the caller's
	/// list show through avatar and vip. A null list is stored as null.
	/// </summary>
	public StGuildApply(List<int> avatar_,string name_,int lv_,int rank_,int Id_,List<int> vip_)
	{
		avatar=avatar_;
		name=name_;
		lv=lv_;
		rank=rank_;
		Id=Id_;
		vip=vip_;
	}
	
	public StGuildApply()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			// Unlike the int keys, avatar starts as a usable empty list. After InitializeStruct
			// its getter returns a list with Count 0 instead of throwing.
			_elementDic.Add("avatar",new List<int>());
			_elementDic.Add("name","string");
			_elementDic.Add("lv","int");
			_elementDic.Add("rank","int");
			// The key is "Id" with a capital I. Lookups are case-sensitive, so reading
			// elementDic["id"] would not find this entry and would throw KeyNotFoundException.
			_elementDic.Add("Id","int");
			_elementDic.Add("vip",new List<int>());
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    /// <summary>
    /// Returns null for every index, since the two list fields hold ints, not nested records.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public List<int> avatar
    {
        get
        {
            // This is a reference cast, so it succeeds for any List<int>, including null, and
            // returns the same list object held in the dictionary.
            return (List<int>)_elementDic["avatar"];
        }
        set
        {
            elementDic["avatar"]=value;
        }
    }
    
    public string name
    {
        get
        {
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public int lv
    {
        get
        {
            return (int)_elementDic["lv"];
        }
        set
        {
            elementDic["lv"]=value;
        }
    }
    
    public int rank
    {
        get
        {
            return (int)_elementDic["rank"];
        }
        set
        {
            elementDic["rank"]=value;
        }
    }
    
    public int Id
    {
        get
        {
            return (int)_elementDic["Id"];
        }
        set
        {
            elementDic["Id"]=value;
        }
    }
    
    public List<int> vip
    {
        get
        {
            return (List<int>)_elementDic["vip"];
        }
        set
        {
            // Replaces the placeholder list entirely, so code still holding the earlier empty list
            // does not see the new one.
            elementDic["vip"]=value;
        }
    }
    

}

/// <summary>
/// Three int fields, with the same lazy dictionary layout.
/// </summary>
public class StGuildBuildNeed : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// lvneed is set first and creates the dictionary, so after this constructor all three getters
	/// return the passed values.
	/// </summary>
	public StGuildBuildNeed(int lvneed_,int cost_,int cId_)
	{
		lvneed=lvneed_;
		cost=cost_;
		cId=cId_;
	}
	
	public StGuildBuildNeed()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			// All three placeholders are the string "int", so each getter on a default-constructed
			// instance throws until its own field is set.
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("lvneed","int");
			_elementDic.Add("cost","int");
			_elementDic.Add("cId","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int lvneed
    {
        get
        {
            return (int)_elementDic["lvneed"];
        }
        set
        {
            elementDic["lvneed"]=value;
        }
    }
    
    public int cost
    {
        get
        {
            // Example: new StGuildBuildNeed(5, 300, 2).cost unboxes and returns 300.
            return (int)_elementDic["cost"];
        }
        set
        {
            elementDic["cost"]=value;
        }
    }
    
    public int cId
    {
        get
        {
            return (int)_elementDic["cId"];
        }
        set
        {
            elementDic["cId"]=value;
        }
    }
    

}

/// <summary>
/// Nine fields mixing strings (nick, job, lasttime), ints and two List&lt;int&gt; fields.
/// </summary>
public class StGuildMembers : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// The lists avatar_ and vip_ are stored by reference, and nick is set first to build the
	/// dictionary.
	/// </summary>
	public StGuildMembers(string nick_,List<int> avatar_,int lv_,string job_,int joinday_,int honorcount_,string lasttime_,int id_,List<int> vip_)
	{
		nick=nick_;
		avatar=avatar_;
		lv=lv_;
		job=job_;
		joinday=joinday_;
		honorcount=honorcount_;
		lasttime=lasttime_;
		id=id_;
		vip=vip_;
	}
	
	public StGuildMembers()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("nick","string");
			// avatar and vip each start as a separate empty list per instance, so two members
			// never share a placeholder list.
			_elementDic.Add("avatar",new List<int>());
			_elementDic.Add("lv","int");
			_elementDic.Add("job","string");
			_elementDic.Add("joinday","int");
			_elementDic.Add("honorcount","int");
			// lasttime is held as text, and this class does no parsing of it.
			_elementDic.Add("lasttime","string");
			_elementDic.Add("id","int");
			_elementDic.Add("vip",new List<int>());
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public string nick
    {
        get
        {
            return (string)_elementDic["nick"];
        }
        set
        {
            elementDic["nick"]=value;
        }
    }
    
    public List<int> avatar
    {
        get
        {
            return (List<int>)_elementDic["avatar"];
        }
        set
        {
            elementDic["avatar"]=value;
        }
    }
    
    public int lv
    {
        get
        {
            return (int)_elementDic["lv"];
        }
        set
        {
            elementDic["lv"]=value;
        }
    }
    
    public string job
    {
        get
        {
            return (string)_elementDic["job"];
        }
        set
        {
            elementDic["job"]=value;
        }
    }
    
    public int joinday
    {
        get
        {
            return (int)_elementDic["joinday"];
        }
        set
        {
            elementDic["joinday"]=value;
        }
    }
    
    public int honorcount
    {
        get
        {
            return (int)_elementDic["honorcount"];
        }
        set
        {
            elementDic["honorcount"]=value;
        }
    }
    
    public string lasttime
    {
        get
        {
            return (string)_elementDic["lasttime"];
        }
        set
        {
            elementDic["lasttime"]=value;
        }
    }
    
    public int id
    {
        get
        {
            // This key is lower-case "id", unlike the "Id" key in StGuildApply; each class reads
            // only its own spelling.
            return (int)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public List<int> vip
    {
        get
        {
            return (List<int>)_elementDic["vip"];
        }
        set
        {
            elementDic["vip"]=value;
        }
    }
    

}

/// <summary>
/// Three ints: rank1, rank2 and coin.
/// </summary>
public class StHegemonyRange : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Example: new StHegemonyRange(1, 10, 500) builds the dictionary on the rank1 assignment and
	/// leaves rank1=1, rank2=10, coin=500.
	/// </summary>
	public StHegemonyRange(int rank1_,int rank2_,int coin_)
	{
		rank1=rank1_;
		rank2=rank2_;
		coin=coin_;
	}
	
	public StHegemonyRange()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			// rank1 and rank2 are stored independently, and nothing here orders them or checks
			// that rank1 is not above rank2.
			_elementDic.Add("rank1","int");
			_elementDic.Add("rank2","int");
			_elementDic.Add("coin","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int rank1
    {
        get
        {
            return (int)_elementDic["rank1"];
        }
        set
        {
            elementDic["rank1"]=value;
        }
    }
    
    public int rank2
    {
        get
        {
            return (int)_elementDic["rank2"];
        }
        set
        {
            elementDic["rank2"]=value;
        }
    }
    
    public int coin
    {
        get
        {
            // Unboxes the stored coin. Before coin is set, this throws InvalidCastException on the
            // "int" placeholder.
            return (int)_elementDic["coin"];
        }
        set
        {
            elementDic["coin"]=value;
        }
    }
    

}

/// <summary>
/// Six int fields and no strings or lists, so each placeholder is the string "int".
/// </summary>
public class StHegemonyReward : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// rank is set first, and the other five assignments overwrite placeholders in the dictionary
	/// it created.
	/// </summary>
	public StHegemonyReward(int rank_,int coin_,int beili_,int lifecard_,int cardId_,int cardnum_)
	{
		rank=rank_;
		coin=coin_;
		beili=beili_;
		lifecard=lifecard_;
		cardId=cardId_;
		cardnum=cardnum_;
	}
	
	public StHegemonyReward()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			// The order keys are added has no effect on lookup, since the properties find values
			// by key only.
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("rank","int");
			_elementDic.Add("coin","int");
			_elementDic.Add("beili","int");
			_elementDic.Add("lifecard","int");
			_elementDic.Add("cardId","int");
			_elementDic.Add("cardnum","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int rank
    {
        get
        {
            return (int)_elementDic["rank"];
        }
        set
        {
            elementDic["rank"]=value;
        }
    }
    
    public int coin
    {
        get
        {
            return (int)_elementDic["coin"];
        }
        set
        {
            elementDic["coin"]=value;
        }
    }
    
    public int beili
    {
        get
        {
            return (int)_elementDic["beili"];
        }
        set
        {
            elementDic["beili"]=value;
        }
    }
    
    public int lifecard
    {
        get
        {
            return (int)_elementDic["lifecard"];
        }
        set
        {
            elementDic["lifecard"]=value;
        }
    }
    
    public int cardId
    {
        get
        {
            return (int)_elementDic["cardId"];
        }
        set
        {
            elementDic["cardId"]=value;
        }
    }
    
    public int cardnum
    {
        get
        {
            // cardnum and cardId are separate entries, and a cardnum of zero is stored like any
            // other int.
            return (int)_elementDic["cardnum"];
        }
        set
        {
            elementDic["cardnum"]=value;
        }
    }
    

}

/// <summary>
/// Four fields: id, name, an int isStart and an int countdown.
/// </summary>
public class StHegemonySchedule : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	public StHegemonySchedule(int id_,string name_,int isStart_,int countdown_)
	{
		id=id_;
		name=name_;
		isStart=isStart_;
		countdown=countdown_;
	}
	
	public StHegemonySchedule()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("id","int");
			_elementDic.Add("name","string");
			// isStart is an int, not a bool. The getter returns whatever number was stored, with
			// no mapping to true or false.
			_elementDic.Add("isStart","int");
			_elementDic.Add("countdown","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int id
    {
        get
        {
            return (int)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public string name
    {
        get
        {
            // Returns the placeholder text "string" if the dictionary exists but name was never
            // assigned.
            return (string)_elementDic["name"];
        }
        set
        {
            elementDic["name"]=value;
        }
    }
    
    public int isStart
    {
        get
        {
            return (int)_elementDic["isStart"];
        }
        set
        {
            elementDic["isStart"]=value;
        }
    }
    
    public int countdown
    {
        get
        {
            // countdown is returned unchanged, and nothing in this class decrements it.
            return (int)_elementDic["countdown"];
        }
        set
        {
            elementDic["countdown"]=value;
        }
    }
    

}

/// <summary>
/// Three int fields, using the same lazy dictionary scheme.
/// </summary>
public class StHireCard : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// hireid is set first and creates the dictionary, after which cardid and beili overwrite their
	/// placeholders.
	/// </summary>
	public StHireCard(int hireid_,int cardid_,int beili_)
	{
		hireid=hireid_;
		cardid=cardid_;
		beili=beili_;
	}
	
	public StHireCard()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("hireid","int");
			_elementDic.Add("cardid","int");
			_elementDic.Add("beili","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    /// <summary>
    /// Returns null for every index, since no key holds a nested record list.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int hireid
    {
        get
        {
            return (int)_elementDic["hireid"];
        }
        set
        {
            elementDic["hireid"]=value;
        }
    }
    
    public int cardid
    {
        get
        {
            return (int)_elementDic["cardid"];
        }
        set
        {
            elementDic["cardid"]=value;
        }
    }
    
    public int beili
    {
        get
        {
            // The unbox is exact, so the stored beili must be a boxed int.
            return (int)_elementDic["beili"];
        }
        set
        {
            elementDic["beili"]=value;
        }
    }
    

}

/// <summary>
/// Six fields, with info as the only string.
/// </summary>
public class StHireReward : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Setting id triggers dictionary creation, and each of the six keys ends up holding the passed
	/// value.
	/// </summary>
	public StHireReward(int id_,int needjinbi_,string info_,int type_,int cardid_,int num_)
	{
		id=id_;
		needjinbi=needjinbi_;
		info=info_;
		type=type_;
		cardid=cardid_;
		num=num_;
	}
	
	public StHireReward()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("id","int");
			_elementDic.Add("needjinbi","int");
			_elementDic.Add("info","string");
			_elementDic.Add("type","int");
			_elementDic.Add("cardid","int");
			_elementDic.Add("num","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int id
    {
        get
        {
            return (int)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public int needjinbi
    {
        get
        {
            // needjinbi is returned as stored, with no comparison against any other value.
            return (int)_elementDic["needjinbi"];
        }
        set
        {
            elementDic["needjinbi"]=value;
        }
    }
    
    public string info
    {
        get
        {
            // Returns the literal text "string" if info was never set after the dictionary was
            // created.
            return (string)_elementDic["info"];
        }
        set
        {
            elementDic["info"]=value;
        }
    }
    
    public int type
    {
        get
        {
            return (int)_elementDic["type"];
        }
        set
        {
            elementDic["type"]=value;
        }
    }
    
    public int cardid
    {
        get
        {
            return (int)_elementDic["cardid"];
        }
        set
        {
            elementDic["cardid"]=value;
        }
    }
    
    public int num
    {
        get
        {
            return (int)_elementDic["num"];
        }
        set
        {
            elementDic["num"]=value;
        }
    }
    

}

/// <summary>
/// Seven fields: isExchange and isUnlock are ints, and lockPoints is a string.
/// </summary>
public class StHonorCard : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// id is assigned first and builds the dictionary.
	/// </summary>
	public StHonorCard(int id_,int cardId_,int needcoin_,int needbeli_,int isExchange_,int isUnlock_,string lockPoints_)
	{
		id=id_;
		cardId=cardId_;
		needcoin=needcoin_;
		needbeli=needbeli_;
		isExchange=isExchange_;
		isUnlock=isUnlock_;
		lockPoints=lockPoints_;
	}
	
	public StHonorCard()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("id","int");
			_elementDic.Add("cardId","int");
			_elementDic.Add("needcoin","int");
			_elementDic.Add("needbeli","int");
			_elementDic.Add("isExchange","int");
			_elementDic.Add("isUnlock","int");
			// lockPoints is kept as one string, and this class does not parse it.
			_elementDic.Add("lockPoints","string");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int id
    {
        get
        {
            return (int)_elementDic["id"];
        }
        set
        {
            elementDic["id"]=value;
        }
    }
    
    public int cardId
    {
        get
        {
            return (int)_elementDic["cardId"];
        }
        set
        {
            elementDic["cardId"]=value;
        }
    }
    
    public int needcoin
    {
        get
        {
            return (int)_elementDic["needcoin"];
        }
        set
        {
            elementDic["needcoin"]=value;
        }
    }
    
    public int needbeli
    {
        get
        {
            return (int)_elementDic["needbeli"];
        }
        set
        {
            elementDic["needbeli"]=value;
        }
    }
    
    public int isExchange
    {
        get
        {
            return (int)_elementDic["isExchange"];
        }
        set
        {
            elementDic["isExchange"]=value;
        }
    }
    
    public int isUnlock
    {
        get
        {
            // isUnlock and isExchange are plain ints returned as stored, with no value range
            // enforced.
            return (int)_elementDic["isUnlock"];
        }
        set
        {
            elementDic["isUnlock"]=value;
        }
    }
    
    public string lockPoints
    {
        get
        {
            return (string)_elementDic["lockPoints"];
        }
        set
        {
            elementDic["lockPoints"]=value;
        }
    }
    

}

/// <summary>
/// Two int fields, mapId and nodeId.
/// </summary>
public class StInvade : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// mapId is set first and creates the dictionary, so both values are in place when the
	/// constructor returns.
	/// </summary>
	public StInvade(int mapId_,int nodeId_)
	{
		mapId=mapId_;
		nodeId=nodeId_;
	}
	
	public StInvade()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("mapId","int");
			_elementDic.Add("nodeId","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int mapId
    {
        get
        {
            // Throws NullReferenceException on a default-constructed instance until a setter or
            // elementDic has built the dictionary.
            return (int)_elementDic["mapId"];
        }
        set
        {
            elementDic["mapId"]=value;
        }
    }
    
    public int nodeId
    {
        get
        {
            return (int)_elementDic["nodeId"];
        }
        set
        {
            elementDic["nodeId"]=value;
        }
    }
    

}

/// <summary>
/// Two int fields, keyId and keyNum, in the same lazy dictionary layout.
/// </summary>
public class StKeys : IRemoteStruct
{
    private Dictionary<string,object> _elementDic;
	
	/// <summary>
	/// Example: new StKeys(4, 2) builds the dictionary on keyId and leaves keyId=4, keyNum=2.
	/// </summary>
	public StKeys(int keyId_,int keyNum_)
	{
		keyId=keyId_;
		keyNum=keyNum_;
	}
	
	public StKeys()
	{}
	
	public void InitializeStruct()
	{
		if(_elementDic!=null)
		{
			return;
		}
		else
		{
			// Both placeholders are the string "int", so setting only keyId leaves keyNum
			// unreadable.
			_elementDic=new Dictionary<string,object>();
			_elementDic.Add("keyId","int");
			_elementDic.Add("keyNum","int");
		}
	}
    
    public Dictionary<string,object> elementDic
    {
        get
        {
            if(_elementDic==null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
    
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch(propIdx)
        {
            default:
                return null;
        }
    }
    
    public int keyId
    {
        get
        {
            return (int)_elementDic["keyId"];
        }
        set
        {
            elementDic["keyId"]=value;
        }
    }
    
    public int keyNum
    {
        get
        {
            // keyNum may be zero or negative; it is stored and returned without checks.
            return (int)_elementDic["keyNum"];
        }
        set
        {
            elementDic["keyNum"]=value;
        }
    }
    

}

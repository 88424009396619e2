/*
 * Defines server-reply message types that each keep every field value in one Dictionary<string,
 * object> keyed by field name, with typed properties over it and the IRemoteStruct members. The
 * dictionary is built lazily: InitializeStruct fills it once with a placeholder per field, the
 * elementDic getter runs InitializeStruct while the dictionary is still null, and every property
 * setter writes through elementDic, so the first assignment also builds it. Property getters read
 * the backing field directly, so one of those paths must have run before any read.
 * CreateListValueST supplies a fresh element object for list fields whose elements are themselves
 * IRemoteStruct types, chosen by the field's position among the keys InitializeStruct adds.
 */
using System.Collections.Generic;

/// <summary>
/// Carries one list of strings under the key "nicks"; string elements need no element object, so
/// CreateListValueST has no case for it.
/// </summary>
public class GS2CGetRoleNickBack : IRemoteStruct
{
	/// <summary>
	/// Null until InitializeStruct runs; after that it holds the "nicks" key, and the setter's
	/// indexer assignment overwrites that entry instead of adding, so repeated sets cannot raise a
	/// duplicate-key error.
	/// </summary>
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// The nicks setter first calls elementDic, which builds the dictionary with an empty list,
	/// then replaces that list with the caller's reference; the list is stored as given rather than
	/// copied, so later changes by the caller show here, and passing null stores null.
	/// </summary>
	public GS2CGetRoleNickBack(List<string> nicks) { 
		this.nicks = nicks;
	}

	/// <summary>
	/// Leaves the dictionary null; elementDic, InitializeStruct or a property assignment must come
	/// before reading nicks, because the getter indexes the backing field without the null check.
	/// </summary>
	public GS2CGetRoleNickBack(){}
	
	/// <summary>
	/// The early return makes repeat calls harmless: calling it after the constructor has set nicks
	/// keeps the stored list instead of resetting it to empty.
	/// </summary>
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// Seeding with an empty list means that after initialization alone, nicks reads as a list
		// with Count 0 rather than null.
		_elementDic.Add("nicks", new List<string>());
	}
	
	/// <summary>
	/// Returns the same dictionary instance on each call once built, so entries written through it
	/// are exactly what the typed getters read back.
	/// </summary>
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// The only list holds strings, so every index, including 0 for nicks, yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public List<string> nicks
	{
		// Reads _elementDic without the lazy check that the setter below gets through elementDic.
		get{ return (List<string>)_elementDic["nicks"];}
		set{ elementDic["nicks"] = value;}
	}
}

/// <summary>
/// Same layout as the nickname reply, but with a List&lt;int&gt; under "listidx"; int elements need
/// no element object, so CreateListValueST returns null for every index.
/// </summary>
public class GS2CGetRuneIllustrationBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Stores the caller's list reference through the setter, which builds the dictionary first.
	/// </summary>
	public GS2CGetRuneIllustrationBack(List<int> listidx) { 
		this.listidx = listidx;
	}

	public GS2CGetRuneIllustrationBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// Reading listidx after initialization alone yields an empty List<int> until the
		// constructor or setter replaces it.
		_elementDic.Add("listidx", new List<int>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public List<int> listidx
	{
		get{ return (List<int>)_elementDic["listidx"];}
		set{ elementDic["listidx"] = value;}
	}
}

public class GS2CGetSeaTreasureBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// The rewardList setter triggers initialization, then replaces the seeded empty list with the
	/// given one.
	/// </summary>
	public GS2CGetSeaTreasureBack(List<StSeaTreasure> rewardList) { 
		this.rewardList = rewardList;
	}

	public GS2CGetSeaTreasureBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("rewardList", new List<StSeaTreasure>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// Index 0 is "rewardList", the only key added in InitializeStruct, so a request for it gets a
	/// new StSeaTreasure per list element; any other index returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		case 0:
			return new StSeaTreasure();
		}
		return null;
	}
	
	public List<StSeaTreasure> rewardList
	{
		get{ return (List<StSeaTreasure>)_elementDic["rewardList"];}
		set{ elementDic["rewardList"] = value;}
	}
}

public class GS2CGetSeaTreasureBuyBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Assigning through the setter both builds the dictionary and replaces the placeholder, so id
	/// can be read right after this constructor.
	/// </summary>
	public GS2CGetSeaTreasureBuyBack(int id) { 
		this.id = id;
	}

	public GS2CGetSeaTreasureBuyBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// The seed is the string "int", not a number, so the getter's unboxing cast throws
		// InvalidCastException until a real int is assigned; the parameterless constructor leaves
		// that true.
		_elementDic.Add("id", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int id
	{
		get{ return (int)_elementDic["id"];}
		// Boxes the int into the object slot, replacing the "int" placeholder.
		set{ elementDic["id"] = value;}
	}
}

public class GS2CGetSearchGuildBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Stores the given list of StGuild objects by reference.
	/// </summary>
	public GS2CGetSearchGuildBack(List<StGuild> myguild) { 
		this.myguild = myguild;
	}

	public GS2CGetSearchGuildBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("myguild", new List<StGuild>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// Case 0 matches "myguild", the only key, and returns a new StGuild for each element; every
	/// other index returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		case 0:
			return new StGuild();
		}
		return null;
	}
	
	public List<StGuild> myguild
	{
		get{ return (List<StGuild>)_elementDic["myguild"];}
		set{ elementDic["myguild"] = value;}
	}
}

public class GS2CGetSecretSeaRewardBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Each of the seven assignments goes through a setter: the first, id, triggers
	/// InitializeStruct, and the rest overwrite placeholders, so every key holds a real value when
	/// the constructor returns.
	/// </summary>
	public GS2CGetSecretSeaRewardBack(int id, int allpoint, int curpoint, int firstpoint, int pointdesc, int perc, List<StSecretSeaReward> rewardlist) { 
		this.id = id;
		this.allpoint = allpoint;
		this.curpoint = curpoint;
		this.firstpoint = firstpoint;
		this.pointdesc = pointdesc;
		this.perc = perc;
		this.rewardlist = rewardlist;
	}

	public GS2CGetSecretSeaRewardBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		// Key order here matches the indexes CreateListValueST answers to: id 0, allpoint 1,
		// curpoint 2, firstpoint 3, pointdesc 4, perc 5, rewardlist 6.
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("allpoint", "int");
		_elementDic.Add("curpoint", "int");
		_elementDic.Add("firstpoint", "int");
		_elementDic.Add("pointdesc", "int");
		_elementDic.Add("perc", "int");
		_elementDic.Add("rewardlist", new List<StSecretSeaReward>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		// 6 is rewardlist, the seventh key added; the six int fields at 0 to 5 need no element
		// object and fall through to null.
		case 6:
			return new StSecretSeaReward();
		}
		return null;
	}
	
	/// <summary>
	/// Like the other int getters here, it casts the stored object to int, so it needs a real int
	/// in place of the "int" seed.
	/// </summary>
	public int id
	{
		get{ return (int)_elementDic["id"];}
		set{ elementDic["id"] = value;}
	}
	
	public int allpoint
	{
		get{ return (int)_elementDic["allpoint"];}
		set{ elementDic["allpoint"] = value;}
	}
	
	public int curpoint
	{
		get{ return (int)_elementDic["curpoint"];}
		set{ elementDic["curpoint"] = value;}
	}
	
	public int firstpoint
	{
		get{ return (int)_elementDic["firstpoint"];}
		set{ elementDic["firstpoint"] = value;}
	}
	
	public int pointdesc
	{
		get{ return (int)_elementDic["pointdesc"];}
		set{ elementDic["pointdesc"] = value;}
	}
	
	public int perc
	{
		get{ return (int)_elementDic["perc"];}
		set{ elementDic["perc"] = value;}
	}
	
	public List<StSecretSeaReward> rewardlist
	{
		get{ return (List<StSecretSeaReward>)_elementDic["rewardlist"];}
		set{ elementDic["rewardlist"] = value;}
	}
}

public class GS2CGetSecretSeaRewardExchangeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Both setters write through elementDic; the first one builds the dictionary.
	/// </summary>
	public GS2CGetSecretSeaRewardExchangeBack(int id, int point) { 
		this.id = id;
		this.point = point;
	}

	public GS2CGetSecretSeaRewardExchangeBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// Both keys start as the "int" placeholder, which the int getters cannot unbox.
		_elementDic.Add("id", "int");
		_elementDic.Add("point", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int id
	{
		get{ return (int)_elementDic["id"];}
		set{ elementDic["id"] = value;}
	}
	
	public int point
	{
		get{ return (int)_elementDic["point"];}
		set{ elementDic["point"] = value;}
	}
}

/// <summary>
/// Uses the same key name "listidx" as the rune reply, but here it holds StSuperCard objects, so
/// the two listidx properties have different types.
/// </summary>
public class GS2CGetSelfHeadBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetSelfHeadBack(List<StSuperCard> listidx) { 
		this.listidx = listidx;
	}

	public GS2CGetSelfHeadBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("listidx", new List<StSuperCard>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		// Case 0 is "listidx", the only key, and yields a new StSuperCard per element.
		case 0:
			return new StSuperCard();
		}
		return null;
	}
	
	public List<StSuperCard> listidx
	{
		get{ return (List<StSuperCard>)_elementDic["listidx"];}
		set{ elementDic["listidx"] = value;}
	}
}

/// <summary>
/// Has no fields: InitializeStruct creates an empty dictionary, there is no value-taking
/// constructor, and CreateListValueST returns null for any index.
/// </summary>
public class GS2CGetSendChatBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetSendChatBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		// The dictionary stays empty, yet elementDic still returns a non-null instance once this
		// runs.
		_elementDic = new Dictionary<string, object>();
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
}

/// <summary>
/// Same field-less shape as the chat reply; elementDic yields a dictionary with zero entries.
/// </summary>
public class GS2CGetSendNewsToPlayerBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetSendNewsToPlayerBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
}

public class GS2CGetSevenDayListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Sets day, then status; the day setter builds the dictionary before either value is stored.
	/// </summary>
	public GS2CGetSevenDayListBack(int day, int status) { 
		this.day = day;
		this.status = status;
	}

	public GS2CGetSevenDayListBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// The "int" placeholders mean day and status must be assigned before their getters are
		// read.
		_elementDic.Add("day", "int");
		_elementDic.Add("status", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int day
	{
		get{ return (int)_elementDic["day"];}
		set{ elementDic["day"] = value;}
	}
	
	public int status
	{
		get{ return (int)_elementDic["status"];}
		set{ elementDic["status"] = value;}
	}
}

/// <summary>
/// Field-less reply: the dictionary is created empty and no index produces an element object.
/// </summary>
public class GS2CGetSevenDayRewardBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetSevenDayRewardBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
}

/// <summary>
/// Field-less reply with an empty dictionary; CreateListValueST returns null for every index.
/// </summary>
public class GS2CGetShareBattleRecordBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetShareBattleRecordBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
}

/// <summary>
/// Field-less reply, identical in shape to the share reply above.
/// </summary>
public class GS2CGetShowBattleRecordBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	public GS2CGetShowBattleRecordBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
}

public class GS2CGetStoneExchangeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Sets the only field through its setter, building the dictionary first.
	/// </summary>
	public GS2CGetStoneExchangeBack(int honor) { 
		this.honor = honor;
	}

	public GS2CGetStoneExchangeBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// One int key with the "int" placeholder, replaced by the constructor or setter.
		_elementDic.Add("honor", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int honor
	{
		get{ return (int)_elementDic["honor"];}
		set{ elementDic["honor"] = value;}
	}
}

public class GS2CGetStoneExchangeListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// stoneList is set first, so its setter builds the dictionary and honor then overwrites its
	/// placeholder.
	/// </summary>
	public GS2CGetStoneExchangeListBack(List<StStoneExchange> stoneList, int honor) { 
		this.stoneList = stoneList;
		this.honor = honor;
	}

	public GS2CGetStoneExchangeListBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		// stoneList is added first, making it index 0 and honor index 1.
		_elementDic.Add("stoneList", new List<StStoneExchange>());
		_elementDic.Add("honor", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// The explicit default branch behaves like the empty switches elsewhere: only index 0,
	/// stoneList, gets a new StStoneExchange, and 1, honor, returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		case 0:
			return new StStoneExchange();
		default:
			break;
		}
		return null;
	}
	
	public List<StStoneExchange> stoneList
	{
		get{ return (List<StStoneExchange>)_elementDic["stoneList"];}
		set{ elementDic["stoneList"] = value;}
	}
	
	public int honor
	{
		get{ return (int)_elementDic["honor"];}
		set{ elementDic["honor"] = value;}
	}
}

public class GS2CGetStoreItemInfoBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Nineteen parameters map one-to-one onto setters in the order InitializeStruct adds the keys;
	/// the first setter, id, builds the dictionary.
	/// </summary>
	public GS2CGetStoreItemInfoBack(int id, int pagename, string title, int isCanPickAll, int maxtimes, int curonetimes, int curalltimes, int costtype, int onecost, int allcost, int rewardnum, string suretimes, string surecard, string allsurecard, string expanddes, int fourrate, int fiverate, List<int> cIds, List<string> showInfo) { 
		this.id = id;
		this.pagename = pagename;
		this.title = title;
		this.isCanPickAll = isCanPickAll;
		this.maxtimes = maxtimes;
		this.curonetimes = curonetimes;
		this.curalltimes = curalltimes;
		this.costtype = costtype;
		this.onecost = onecost;
		this.allcost = allcost;
		this.rewardnum = rewardnum;
		this.suretimes = suretimes;
		this.surecard = surecard;
		this.allsurecard = allsurecard;
		this.expanddes = expanddes;
		this.fourrate = fourrate;
		this.fiverate = fiverate;
		this.cIds = cIds;
		this.showInfo = showInfo;
	}

	public GS2CGetStoreItemInfoBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		// Three kinds of seed: "int" for the twelve int fields, "string" for the five string
		// fields, and empty lists for cIds (index 17) and showInfo (index 18).
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("pagename", "int");
		// A string field seeded with the literal "string": reading title before assignment returns
		// that text rather than null and does not throw, unlike the int fields.
		_elementDic.Add("title", "string");
		_elementDic.Add("isCanPickAll", "int");
		_elementDic.Add("maxtimes", "int");
		_elementDic.Add("curonetimes", "int");
		_elementDic.Add("curalltimes", "int");
		_elementDic.Add("costtype", "int");
		_elementDic.Add("onecost", "int");
		_elementDic.Add("allcost", "int");
		_elementDic.Add("rewardnum", "int");
		_elementDic.Add("suretimes", "string");
		_elementDic.Add("surecard", "string");
		_elementDic.Add("allsurecard", "string");
		_elementDic.Add("expanddes", "string");
		_elementDic.Add("fourrate", "int");
		_elementDic.Add("fiverate", "int");
		_elementDic.Add("cIds", new List<int>());
		_elementDic.Add("showInfo", new List<string>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// The two list fields, at indexes 17 and 18, hold int and string elements, so no index needs
	/// an element object and all return null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int id
	{
		get{ return (int)_elementDic["id"];}
		set{ elementDic["id"] = value;}
	}
	
	public int pagename
	{
		get{ return (int)_elementDic["pagename"];}
		set{ elementDic["pagename"] = value;}
	}
	
	public string title
	{
		// The cast to string accepts a stored null, so assigning null here reads back as null.
		get{ return (string)_elementDic["title"];}
		set{ elementDic["title"] = value;}
	}
	
	public int isCanPickAll
	{
		get{ return (int)_elementDic["isCanPickAll"];}
		set{ elementDic["isCanPickAll"] = value;}
	}
	
	public int maxtimes
	{
		get{ return (int)_elementDic["maxtimes"];}
		set{ elementDic["maxtimes"] = value;}
	}
	
	public int curonetimes
	{
		get{ return (int)_elementDic["curonetimes"];}
		set{ elementDic["curonetimes"] = value;}
	}
	
	public int curalltimes
	{
		get{ return (int)_elementDic["curalltimes"];}
		set{ elementDic["curalltimes"] = value;}
	}
	
	public int costtype
	{
		get{ return (int)_elementDic["costtype"];}
		set{ elementDic["costtype"] = value;}
	}
	
	public int onecost
	{
		get{ return (int)_elementDic["onecost"];}
		set{ elementDic["onecost"] = value;}
	}
	
	public int allcost
	{
		get{ return (int)_elementDic["allcost"];}
		set{ elementDic["allcost"] = value;}
	}
	
	public int rewardnum
	{
		get{ return (int)_elementDic["rewardnum"];}
		set{ elementDic["rewardnum"] = value;}
	}
	
	public string suretimes
	{
		get{ return (string)_elementDic["suretimes"];}
		set{ elementDic["suretimes"] = value;}
	}
	
	public string surecard
	{
		get{ return (string)_elementDic["surecard"];}
		set{ elementDic["surecard"] = value;}
	}
	
	public string allsurecard
	{
		get{ return (string)_elementDic["allsurecard"];}
		set{ elementDic["allsurecard"] = value;}
	}
	
	public string expanddes
	{
		get{ return (string)_elementDic["expanddes"];}
		set{ elementDic["expanddes"] = value;}
	}
	
	public int fourrate
	{
		get{ return (int)_elementDic["fourrate"];}
		set{ elementDic["fourrate"] = value;}
	}
	
	public int fiverate
	{
		get{ return (int)_elementDic["fiverate"];}
		set{ elementDic["fiverate"] = value;}
	}
	
	public List<int> cIds
	{
		get{ return (List<int>)_elementDic["cIds"];}
		set{ elementDic["cIds"] = value;}
	}
	
	public List<string> showInfo
	{
		get{ return (List<string>)_elementDic["showInfo"];}
		set{ elementDic["showInfo"] = value;}
	}
}

public class GS2CGetStoreMainBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Stores the caller's list of StStoreItem objects by reference.
	/// </summary>
	public GS2CGetStoreMainBack(List<StStoreItem> storeList) { 
		this.storeList = storeList;
	}

	public GS2CGetStoreMainBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("storeList", new List<StStoreItem>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	/// <summary>
	/// Index 0 is "storeList", the only key, and yields a new StStoreItem per element.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		case 0:
			return new StStoreItem();
		}
		return null;
	}
	
	public List<StStoreItem> storeList
	{
		get{ return (List<StStoreItem>)_elementDic["storeList"];}
		set{ elementDic["storeList"] = value;}
	}
}

public class GS2CGetTangledCdClearBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Two int fields set through setters; beili's setter builds the dictionary.
	/// </summary>
	public GS2CGetTangledCdClearBack(int beili, int cd) { 
		this.beili = beili;
		this.cd = cd;
	}

	public GS2CGetTangledCdClearBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("beili", "int");
		// Both keys hold the "int" placeholder until assigned.
		_elementDic.Add("cd", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int beili
	{
		get{ return (int)_elementDic["beili"];}
		set{ elementDic["beili"] = value;}
	}
	
	public int cd
	{
		get{ return (int)_elementDic["cd"];}
		set{ elementDic["cd"] = value;}
	}
}

public class GS2CGetTangledFightBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Six setters run in key order; the first, cd, builds the dictionary, and freereward replaces
	/// the seeded instance with the one passed in.
	/// </summary>
	public GS2CGetTangledFightBack(int cd, List<StTangledFight> tangledList, string time, int succtime, int fighttime, StFreeReward freereward) { 
		this.cd = cd;
		this.tangledList = tangledList;
		this.time = time;
		this.succtime = succtime;
		this.fighttime = fighttime;
		this.freereward = freereward;
	}

	public GS2CGetTangledFightBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("cd", "int");
		_elementDic.Add("tangledList", new List<StTangledFight>());
		// Seeded with the text "string", so reading time before assignment returns that text.
		_elementDic.Add("time", "string");
		_elementDic.Add("succtime", "int");
		_elementDic.Add("fighttime", "int");
		// Unlike the scalar placeholders, freereward is seeded with a real StFreeReward, so its
		// getter returns an object as soon as the dictionary exists.
		_elementDic.Add("freereward", new StFreeReward());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		// 1 is tangledList, the second key added; freereward at index 5 is a single nested object,
		// not a list, so it has no case.
		case 1:
			return new StTangledFight();
		}
		return null;
	}
	
	public int cd
	{
		get{ return (int)_elementDic["cd"];}
		set{ elementDic["cd"] = value;}
	}
	
	public List<StTangledFight> tangledList
	{
		get{ return (List<StTangledFight>)_elementDic["tangledList"];}
		set{ elementDic["tangledList"] = value;}
	}
	
	public string time
	{
		get{ return (string)_elementDic["time"];}
		set{ elementDic["time"] = value;}
	}
	
	public int succtime
	{
		get{ return (int)_elementDic["succtime"];}
		set{ elementDic["succtime"] = value;}
	}
	
	public int fighttime
	{
		get{ return (int)_elementDic["fighttime"];}
		set{ elementDic["fighttime"] = value;}
	}
	
	public StFreeReward freereward
	{
		// The cast succeeds on the seeded instance and on any assigned StFreeReward, including
		// null.
		get{ return (StFreeReward)_elementDic["freereward"];}
		set{ elementDic["freereward"] = value;}
	}
}

public class GS2CGetTeamChangeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Two int fields; the playerId setter builds the dictionary before type is stored.
	/// </summary>
	public GS2CGetTeamChangeBack(int playerId, int type) { 
		this.playerId = playerId;
		this.type = type;
	}

	public GS2CGetTeamChangeBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("playerId", "int");
		// Both keys start as "int" placeholders, which the getters cannot unbox.
		_elementDic.Add("type", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int playerId
	{
		get{ return (int)_elementDic["playerId"];}
		set{ elementDic["playerId"] = value;}
	}
	
	public int type
	{
		get{ return (int)_elementDic["type"];}
		set{ elementDic["type"] = value;}
	}
}

public class GS2CGetTeamList1V1Back : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Three int fields set in key order; the first setter builds the dictionary.
	/// </summary>
	public GS2CGetTeamList1V1Back(int pvpId, int pvpCd, int pvpTeamNum) { 
		this.pvpId = pvpId;
		this.pvpCd = pvpCd;
		this.pvpTeamNum = pvpTeamNum;
	}

	public GS2CGetTeamList1V1Back(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("pvpId", "int");
		_elementDic.Add("pvpCd", "int");
		// pvpTeamNum is the third and last key, index 2; no int index has an element object.
		_elementDic.Add("pvpTeamNum", "int");
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		}
		return null;
	}
	
	public int pvpId
	{
		get{ return (int)_elementDic["pvpId"];}
		set{ elementDic["pvpId"] = value;}
	}
	
	public int pvpCd
	{
		get{ return (int)_elementDic["pvpCd"];}
		set{ elementDic["pvpCd"] = value;}
	}
	
	public int pvpTeamNum
	{
		get{ return (int)_elementDic["pvpTeamNum"];}
		set{ elementDic["pvpTeamNum"] = value;}
	}
}

public class GS2CGetTopRankBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;

	
	
	/// <summary>
	/// Stores the caller's list of StMeetingFight objects by reference.
	/// </summary>
	public GS2CGetTopRankBack(List<StMeetingFight> topMeetingList) { 
		this.topMeetingList = topMeetingList;
	}

	public GS2CGetTopRankBack(){}
	
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("topMeetingList", new List<StMeetingFight>());
	}
	
	public Dictionary<string, object> elementDic
	{
		get {
			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
		// Index 0 is "topMeetingList", the only key, and yields a new StMeetingFight per element;
		// other indexes return null.
		case 0:
			return new StMeetingFight();
		}
		return null;
	}
	
	public List<StMeetingFight> topMeetingList
	{
		get{ return (List<StMeetingFight>)_elementDic["topMeetingList"];}
		set{ elementDic["topMeetingList"] = value;}
	}
}

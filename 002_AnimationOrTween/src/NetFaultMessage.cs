/*
 * Defines data classes that implement IRemoteStruct and keep their values in a string-keyed
 * dictionary instead of in ordinary fields. InitializeStruct fills that dictionary once with one
 * default per key: the string "int" for int fields, an empty list for list fields, and a new
 * instance for nested struct fields. The elementDic property creates the dictionary on first use.
 * The setters write through elementDic, while the getters read the private backing field directly
 * and cast the stored object. CreateListValueST maps a key's position in the Add order to a new
 * element instance for list-of-struct fields. On a parameterless instance, call InitializeStruct,
 * read elementDic or use a setter before using any getter.
 */
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Holds rtime and marketcards. Because they are added in that order, CreateListValueST sees them
/// as indices 0 and 1.
/// </summary>
public class GS2CMarketRefreshPushBack:IRemoteStruct{
	/// <summary>
	/// Backing store for every property. It is null until InitializeStruct runs, and the getters
	/// read it without creating it first.
	/// </summary>
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Assigns through the property setters, and those go through elementDic, so the dictionary is
	/// built before the first write. The list argument is stored as the same reference, so later
	/// changes to the caller's list are visible through marketcards.
	/// </summary>
	public GS2CMarketRefreshPushBack(int rtime, List<StMarketCard> marketcards){
		this.rtime = rtime;
		this.marketcards = marketcards;
	}
	/// <summary>
	/// Leaves _elementDic null. Until something creates the dictionary, every getter dereferences
	/// null.
	/// </summary>
	public GS2CMarketRefreshPushBack(){
		
	}
	/// <summary>
	/// The early return makes repeat calls harmless. Without it, Dictionary.Add would throw on a
	/// key that is already present.
	/// </summary>
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// An int field starts out holding the string "int", not a number. The int getter's
		// unboxing cast only succeeds after a real int has been stored under this key, for example
		// by the constructor or the setter.
		_elementDic.Add("rtime",(object)"int");
		// A list field starts as an empty list, so the getter returns an empty list rather than
		// null until a different value is assigned.
		_elementDic.Add("marketcards",new List<StMarketCard>());
		;
	}
	/// <summary>
	/// Creates the dictionary on first access. Since the setters use this property, setting any
	/// single value on a parameterless instance also creates the placeholders for all other keys.
	/// </summary>
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Returns a fresh element for the list field whose key sits at position propIdx in the Add
	/// order above. Index 1 is marketcards and gives a new StMarketCard. Index 0 is rtime, a plain
	/// int, and falls through to null, as does any out-of-range index.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 1:
			return new StMarketCard ();
			
		}
		return null;
	}
	public int rtime{
		get{
			// Reads the backing field, not elementDic, so this throws if the dictionary was never
			// created.
			return (int)_elementDic["rtime"];
		}
		set{
			// The dictionary indexer replaces the placeholder, or adds the key if it is missing.
			// Setting the property twice keeps only the last value.
			elementDic["rtime"] = (object)value;
		}
	}
	public List<StMarketCard> marketcards{
		get{
			// Returns the stored list itself, not a copy, so adding to it changes what the
			// dictionary holds.
			return (List<StMarketCard>)_elementDic["marketcards"];
		}
		set{
			elementDic["marketcards"] = (object)value;
		}
	}
	
}
/// <summary>
/// Same layout as the class above, with point at index 0 and cardlist at index 1.
/// </summary>
public class GS2CMatAutoSelectBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Both values go through the setters, so after this constructor the point getter returns a
	/// number instead of failing on the "int" placeholder.
	/// </summary>
	public GS2CMatAutoSelectBack(int point, List<StBaseCard> cardlist){
		this.point = point;
		this.cardlist = cardlist;
	}
	public GS2CMatAutoSelectBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// The placeholder string stays here until point is assigned. Reading point before that
		// fails the cast.
		_elementDic.Add("point",(object)"int");
		_elementDic.Add("cardlist",new List<StBaseCard>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Index 1 is cardlist and yields a new StBaseCard. Index 0, the int point, yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 1:
			return new StBaseCard ();
			
		}
		return null;
	}
	public int point{
		get{
			return (int)_elementDic["point"];
		}
		set{
			elementDic["point"] = (object)value;
		}
	}
	public List<StBaseCard> cardlist{
		get{
			return (List<StBaseCard>)_elementDic["cardlist"];
		}
		set{
			elementDic["cardlist"] = (object)value;
		}
	}
	
}
/// <summary>
/// Seven keys in Add order: pos 0, itemIds 1, wenzhang 2, and cost1 to cost4 at 3 to 6.
/// </summary>
public class GS2COpenCasinoBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Sets all seven keys through the setters, so every int getter works after construction. The
	/// itemIds list and the wenzhang object are stored by reference.
	/// </summary>
	public GS2COpenCasinoBack(int pos, List<int> itemIds, StWenZhangs wenzhang, int cost1, int cost2, int cost3, int cost4){
		this.pos = pos;
		this.itemIds = itemIds;
		this.wenzhang = wenzhang;
		this.cost1 = cost1;
		this.cost2 = cost2;
		this.cost3 = cost3;
		this.cost4 = cost4;
	}
	public GS2COpenCasinoBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("pos",(object)"int");
		_elementDic.Add("itemIds",new List<int>());
		// wenzhang is a single nested struct, not a list. It starts as a new StWenZhangs, so its
		// getter returns that default object until another value is set.
		_elementDic.Add("wenzhang",new StWenZhangs());
		_elementDic.Add("cost1",(object)"int");
		_elementDic.Add("cost2",(object)"int");
		_elementDic.Add("cost3",(object)"int");
		_elementDic.Add("cost4",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// The switch has no cases, so every index returns null. itemIds at index 1 is a list of int,
	/// not of a struct, and wenzhang at index 2 is a single value.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int pos{
		get{
			return (int)_elementDic["pos"];
		}
		set{
			elementDic["pos"] = (object)value;
		}
	}
	public List<int> itemIds{
		get{
			return (List<int>)_elementDic["itemIds"];
		}
		set{
			elementDic["itemIds"] = (object)value;
		}
	}
	public StWenZhangs wenzhang{
		get{
			return (StWenZhangs)_elementDic["wenzhang"];
		}
		set{
			elementDic["wenzhang"] = (object)value;
		}
	}
	public int cost1{
		get{
			return (int)_elementDic["cost1"];
		}
		set{
			elementDic["cost1"] = (object)value;
		}
	}
	public int cost2{
		get{
			return (int)_elementDic["cost2"];
		}
		set{
			elementDic["cost2"] = (object)value;
		}
	}
	public int cost3{
		get{
			return (int)_elementDic["cost3"];
		}
		set{
			elementDic["cost3"] = (object)value;
		}
	}
	public int cost4{
		get{
			return (int)_elementDic["cost4"];
		}
		set{
			elementDic["cost4"] = (object)value;
		}
	}
	
}
/// <summary>
/// A single list field, props, at index 0.
/// </summary>
public class GS2CPlayerPropsUpBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPlayerPropsUpBack(List<StDicPair> props){
		this.props = props;
	}
	public GS2CPlayerPropsUpBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Starts empty. A constructed instance instead holds whatever list was passed in,
		// including null.
		_elementDic.Add("props",new List<StDicPair>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// props is the first and only key, so index 0 yields a new StDicPair and any other index
	/// yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 0:
			return new StDicPair ();
			
		}
		return null;
	}
	public List<StDicPair> props{
		get{
			return (List<StDicPair>)_elementDic["props"];
		}
		set{
			elementDic["props"] = (object)value;
		}
	}
	
}
/// <summary>
/// A single list field, msgList, at index 0.
/// </summary>
public class GS2CPromptmsgBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPromptmsgBack(List<StMsg> msgList){
		this.msgList = msgList;
	}
	public GS2CPromptmsgBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("msgList",new List<StMsg>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Index 0 maps to msgList and yields a new StMsg. All other indices yield null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 0:
			return new StMsg ();
			
		}
		return null;
	}
	public List<StMsg> msgList{
		get{
			return (List<StMsg>)_elementDic["msgList"];
		}
		set{
			elementDic["msgList"] = (object)value;
		}
	}
	
}
/// <summary>
/// result at index 0 and pointList at index 1. Neither is a list of structs.
/// </summary>
public class GS2CPushGetOpPointsBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPushGetOpPointsBack(int result, List<int> pointList){
		this.result = result;
		this.pointList = pointList;
	}
	public GS2CPushGetOpPointsBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("result",(object)"int");
		// pointList holds ints, so CreateListValueST below has no case for index 1.
		_elementDic.Add("pointList",new List<int>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Both keys are int-based, so this returns null for every index.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int result{
		get{
			return (int)_elementDic["result"];
		}
		set{
			elementDic["result"] = (object)value;
		}
	}
	public List<int> pointList{
		get{
			return (List<int>)_elementDic["pointList"];
		}
		set{
			elementDic["pointList"] = (object)value;
		}
	}
	
}
/// <summary>
/// One int key, state. Until it is set, it holds only the "int" placeholder.
/// </summary>
public class GS2CPushGetOpStateBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPushGetOpStateBack(int state){
		this.state = state;
	}
	public GS2CPushGetOpStateBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("state",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// With no list fields, every index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int state{
		get{
			return (int)_elementDic["state"];
		}
		set{
			elementDic["state"] = (object)value;
		}
	}
	
}
/// <summary>
/// One nested struct key, bossInfo.
/// </summary>
public class GS2CPushGetOpTreasureBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPushGetOpTreasureBack(StOpBoss bossInfo){
		this.bossInfo = bossInfo;
	}
	public GS2CPushGetOpTreasureBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Starts as a new StOpBoss rather than null. Because it is not a list, CreateListValueST
		// below has no case for it.
		_elementDic.Add("bossInfo",new StOpBoss());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public StOpBoss bossInfo{
		get{
			return (StOpBoss)_elementDic["bossInfo"];
		}
		set{
			elementDic["bossInfo"] = (object)value;
		}
	}
	
}
/// <summary>
/// A single list field, ltlist, at index 0.
/// </summary>
public class GS2CPushLeizhuInfoBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CPushLeizhuInfoBack(List<StLeitai> ltlist){
		this.ltlist = ltlist;
	}
	public GS2CPushLeizhuInfoBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("ltlist",new List<StLeitai>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Index 0 is ltlist, so it yields a new StLeitai. Any other index yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 0:
			return new StLeitai ();
			
		}
		return null;
	}
	public List<StLeitai> ltlist{
		get{
			return (List<StLeitai>)_elementDic["ltlist"];
		}
		set{
			elementDic["ltlist"] = (object)value;
		}
	}
	
}
/// <summary>
/// Five int keys in order: type, result, coin, exp, passId.
/// </summary>
public class GS2CRealBattleResultBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Assigns all five keys, so every getter returns a number after this constructor. The
	/// parameterless constructor leaves each of them as a placeholder or unallocated.
	/// </summary>
	public GS2CRealBattleResultBack(int type, int result, int coin, int exp, int passId){
		this.type = type;
		this.result = result;
		this.coin = coin;
		this.exp = exp;
		this.passId = passId;
	}
	public GS2CRealBattleResultBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Every key here starts as the "int" string. A getter only works for keys that have been
		// given a number since then.
		_elementDic.Add("type",(object)"int");
		_elementDic.Add("result",(object)"int");
		_elementDic.Add("coin",(object)"int");
		_elementDic.Add("exp",(object)"int");
		_elementDic.Add("passId",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// No key is a list, so this always returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int type{
		get{
			return (int)_elementDic["type"];
		}
		set{
			elementDic["type"] = (object)value;
		}
	}
	public int result{
		get{
			return (int)_elementDic["result"];
		}
		set{
			elementDic["result"] = (object)value;
		}
	}
	public int coin{
		get{
			return (int)_elementDic["coin"];
		}
		set{
			elementDic["coin"] = (object)value;
		}
	}
	public int exp{
		get{
			return (int)_elementDic["exp"];
		}
		set{
			elementDic["exp"] = (object)value;
		}
	}
	public int passId{
		get{
			return (int)_elementDic["passId"];
		}
		set{
			elementDic["passId"] = (object)value;
		}
	}
	
}
/// <summary>
/// Carries no values. The dictionary stays empty, and CreateListValueST returns null for any index.
/// </summary>
public class GS2CRefuseGayApplyBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CRefuseGayApplyBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		// Nothing is added, so elementDic gives an empty dictionary once created.
		_elementDic = new Dictionary<string, object> ();
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
}
/// <summary>
/// Also carries no values. It has the same empty dictionary and an always-null CreateListValueST.
/// </summary>
public class GS2CRegisterBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CRegisterBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
}
/// <summary>
/// One int key, id.
/// </summary>
public class GS2CRemoveGayBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Setting id through its setter creates the dictionary first, so the id getter is usable right
	/// away.
	/// </summary>
	public GS2CRemoveGayBack(int id){
		this.id = id;
	}
	public GS2CRemoveGayBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("id",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int id{
		get{
			return (int)_elementDic["id"];
		}
		set{
			elementDic["id"] = (object)value;
		}
	}
	
}
/// <summary>
/// Four int keys in order: cardId, idx, lvl, exp.
/// </summary>
public class GS2CRequestEvoBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CRequestEvoBack(int cardId, int idx, int lvl, int exp){
		this.cardId = cardId;
		this.idx = idx;
		this.lvl = lvl;
		this.exp = exp;
	}
	public GS2CRequestEvoBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("cardId",(object)"int");
		_elementDic.Add("idx",(object)"int");
		_elementDic.Add("lvl",(object)"int");
		_elementDic.Add("exp",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Only ints are held, so every index returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int cardId{
		get{
			return (int)_elementDic["cardId"];
		}
		set{
			elementDic["cardId"] = (object)value;
		}
	}
	public int idx{
		get{
			return (int)_elementDic["idx"];
		}
		set{
			elementDic["idx"] = (object)value;
		}
	}
	public int lvl{
		get{
			return (int)_elementDic["lvl"];
		}
		set{
			elementDic["lvl"] = (object)value;
		}
	}
	public int exp{
		get{
			return (int)_elementDic["exp"];
		}
		set{
			elementDic["exp"] = (object)value;
		}
	}
	
}
/// <summary>
/// One int key, beili. It is read back with an unboxing cast, so it must hold an int.
/// </summary>
public class GS2CResetExchangeTimeBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CResetExchangeTimeBack(int beili){
		this.beili = beili;
	}
	public GS2CResetExchangeTimeBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("beili",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int beili{
		get{
			return (int)_elementDic["beili"];
		}
		set{
			elementDic["beili"] = (object)value;
		}
	}
	
}
/// <summary>
/// A single list field, cards, at index 0.
/// </summary>
public class GS2CSaveWdhCardGroupBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CSaveWdhCardGroupBack(List<StBaseCard> cards){
		this.cards = cards;
	}
	public GS2CSaveWdhCardGroupBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("cards",new List<StBaseCard>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Index 0 is cards, so it yields a new StBaseCard.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 0:
			return new StBaseCard ();
			
		}
		return null;
	}
	public List<StBaseCard> cards{
		get{
			return (List<StBaseCard>)_elementDic["cards"];
		}
		set{
			elementDic["cards"] = (object)value;
		}
	}
	
}
/// <summary>
/// A single list field, runes, at index 0.
/// </summary>
public class GS2CSaveWdhRuneGroupBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CSaveWdhRuneGroupBack(List<StRune> runes){
		this.runes = runes;
	}
	public GS2CSaveWdhRuneGroupBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("runes",new List<StRune>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// Index 0 is runes, so it yields a new StRune. Any other index yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 0:
			return new StRune ();
			
		}
		return null;
	}
	public List<StRune> runes{
		get{
			return (List<StRune>)_elementDic["runes"];
		}
		set{
			elementDic["runes"] = (object)value;
		}
	}
	
}
/// <summary>
/// Carries no values. It has an empty dictionary and an always-null CreateListValueST.
/// </summary>
public class GS2CSendMailBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CSendMailBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
}
/// <summary>
/// One int key, mailId.
/// </summary>
public class GS2CSendMailIsViewBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CSendMailIsViewBack(int mailId){
		this.mailId = mailId;
	}
	public GS2CSendMailIsViewBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("mailId",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int mailId{
		get{
			return (int)_elementDic["mailId"];
		}
		set{
			elementDic["mailId"] = (object)value;
		}
	}
	
}
/// <summary>
/// One int key, time, stored boxed like the other int fields.
/// </summary>
public class GS2CStartNightModePushBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStartNightModePushBack(int time){
		this.time = time;
	}
	public GS2CStartNightModePushBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("time",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public int time{
		get{
			return (int)_elementDic["time"];
		}
		set{
			elementDic["time"] = (object)value;
		}
	}
	
}
/// <summary>
/// Carries no values. The dictionary stays empty.
/// </summary>
public class GS2CStartNightModelBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStartNightModelBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
}
/// <summary>
/// id at index 0, beili at 1 and the list cardIds at 2.
/// </summary>
public class GS2CStoreItemExchangeBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	/// <summary>
	/// Stores all three keys. The cardIds argument is kept as the same list reference.
	/// </summary>
	public GS2CStoreItemExchangeBack(int id, int beili, List<StBaseCardExchange> cardIds){
		this.id = id;
		this.beili = beili;
		this.cardIds = cardIds;
	}
	public GS2CStoreItemExchangeBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add("id",(object)"int");
		_elementDic.Add("beili",(object)"int");
		// Third in the Add order, which is why CreateListValueST below matches 2 and not 0.
		_elementDic.Add("cardIds",new List<StBaseCardExchange>());
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// For propIdx 2 the result is a new StBaseCardExchange for cardIds. For 0 (id), 1 (beili) or
	/// anything else it is null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		case 2:
			return new StBaseCardExchange ();
			
		}
		return null;
	}
	public int id{
		get{
			return (int)_elementDic["id"];
		}
		set{
			elementDic["id"] = (object)value;
		}
	}
	public int beili{
		get{
			return (int)_elementDic["beili"];
		}
		set{
			elementDic["beili"] = (object)value;
		}
	}
	public List<StBaseCardExchange> cardIds{
		get{
			return (List<StBaseCardExchange>)_elementDic["cardIds"];
		}
		set{
			elementDic["cardIds"] = (object)value;
		}
	}
	
}
/// <summary>
/// target is a nested StRune at index 0, followed by the ints usedCoin and addAllExp.
/// </summary>
public class GS2CStrengRunePreBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStrengRunePreBack(StRune target, int usedCoin, int addAllExp){
		this.target = target;
		this.usedCoin = usedCoin;
		this.addAllExp = addAllExp;
	}
	public GS2CStrengRunePreBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Starts as a new StRune, so target is never the null default on a freshly initialized
		// instance.
		_elementDic.Add("target",new StRune());
		_elementDic.Add("usedCoin",(object)"int");
		_elementDic.Add("addAllExp",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// target is a single struct, not a list, so no index maps to an element type.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public StRune target{
		get{
			return (StRune)_elementDic["target"];
		}
		set{
			elementDic["target"] = (object)value;
		}
	}
	public int usedCoin{
		get{
			return (int)_elementDic["usedCoin"];
		}
		set{
			elementDic["usedCoin"] = (object)value;
		}
	}
	public int addAllExp{
		get{
			return (int)_elementDic["addAllExp"];
		}
		set{
			elementDic["addAllExp"] = (object)value;
		}
	}
	
}
/// <summary>
/// target is a nested StBaseCard, followed by the ints totalExp and coin.
/// </summary>
public class GS2CStrengthenCardBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStrengthenCardBack(StBaseCard target, int totalExp, int coin){
		this.target = target;
		this.totalExp = totalExp;
		this.coin = coin;
	}
	public GS2CStrengthenCardBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// The default object stays in place until target is assigned, for example by the
		// three-argument constructor.
		_elementDic.Add("target",new StBaseCard());
		_elementDic.Add("totalExp",(object)"int");
		_elementDic.Add("coin",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// The class has no list fields, so this is null for every index.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public StBaseCard target{
		get{
			return (StBaseCard)_elementDic["target"];
		}
		set{
			elementDic["target"] = (object)value;
		}
	}
	public int totalExp{
		get{
			return (int)_elementDic["totalExp"];
		}
		set{
			elementDic["totalExp"] = (object)value;
		}
	}
	public int coin{
		get{
			return (int)_elementDic["coin"];
		}
		set{
			elementDic["coin"] = (object)value;
		}
	}
	
}
/// <summary>
/// cardList holds a single StBaseCard, not a list, together with the ints usedCoin and addAllExp.
/// </summary>
public class GS2CStrengthenPreBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStrengthenPreBack(StBaseCard cardList, int usedCoin, int addAllExp){
		this.cardList = cardList;
		this.usedCoin = usedCoin;
		this.addAllExp = addAllExp;
	}
	public GS2CStrengthenPreBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Because cardList is a single object, CreateListValueST below has no case for its index
		// 0.
		_elementDic.Add("cardList",new StBaseCard());
		_elementDic.Add("usedCoin",(object)"int");
		_elementDic.Add("addAllExp",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	/// <summary>
	/// The getter casts to StBaseCard, so assigning anything else through elementDic makes this
	/// cast fail.
	/// </summary>
	public StBaseCard cardList{
		get{
			return (StBaseCard)_elementDic["cardList"];
		}
		set{
			elementDic["cardList"] = (object)value;
		}
	}
	public int usedCoin{
		get{
			return (int)_elementDic["usedCoin"];
		}
		set{
			elementDic["usedCoin"] = (object)value;
		}
	}
	public int addAllExp{
		get{
			return (int)_elementDic["addAllExp"];
		}
		set{
			elementDic["addAllExp"] = (object)value;
		}
	}
	
}
/// <summary>
/// target is a nested StRune, followed by the ints totalExp and coin, in that Add order.
/// </summary>
public class GS2CStrengthenRuneBack:IRemoteStruct{
	private Dictionary<string,object> _elementDic;
	public GS2CStrengthenRuneBack(StRune target, int totalExp, int coin){
		this.target = target;
		this.totalExp = totalExp;
		this.coin = coin;
	}
	public GS2CStrengthenRuneBack(){
		
	}
	public void InitializeStruct(){
		if(_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object> ();
		// Starts as a new StRune. totalExp and coin keep their "int" placeholders until a number
		// is stored.
		_elementDic.Add("target",new StRune());
		_elementDic.Add("totalExp",(object)"int");
		_elementDic.Add("coin",(object)"int");
		;
	}
	public Dictionary<string,object>elementDic{
		get { 
			if(_elementDic == null){
				InitializeStruct();
			}
			return _elementDic;
		}
		
	}
	/// <summary>
	/// No list fields, so every index yields null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx){
		switch (propIdx){
		
			
		}
		return null;
	}
	public StRune target{
		get{
			return (StRune)_elementDic["target"];
		}
		set{
			elementDic["target"] = (object)value;
		}
	}
	public int totalExp{
		get{
			return (int)_elementDic["totalExp"];
		}
		set{
			elementDic["totalExp"] = (object)value;
		}
	}
	public int coin{
		get{
			return (int)_elementDic["coin"];
		}
		set{
			elementDic["coin"] = (object)value;
		}
	}
	
}

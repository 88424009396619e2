/*
 * Defines outgoing request messages. Every class pairs a fixed message number with a dictionary of
 * named fields. InitializeStruct seeds that dictionary with one entry per field, elementDic
 * creates it lazily on first use, and typed properties read and write single entries by key. The
 * constructors that take arguments fill the dictionary through the property setters, so the first
 * assignment triggers the seeding. CreateListValueST returns a new element object for a list field
 * whose items are themselves structures, and null otherwise.
 */
using System.Collections.Generic;

/// <summary>
/// Message 391 carries two ints keyed "id" and "type". The key strings used in the properties must
/// match those added in InitializeStruct exactly, because every read and write is a dictionary
/// lookup by that string.
/// </summary>
public class C2GSStoreItemExchangeAsk : IRemoteSender, IRemoteStruct {
  /// <summary>
  /// Backing store for all field values, keyed by field name. It stays null until InitializeStruct
  /// runs, which happens on the first call to the elementDic getter or to any property setter.
  /// </summary>
  Dictionary<string, object> _elementDic;
  /// <summary>
  /// Message number returned by msgId. Nothing in the class assigns it again, so every instance of
  /// this type reports 391.
  /// </summary>
  int _msgId = 391;
  /// <summary>
  /// The first setter call goes through elementDic, which seeds the dictionary. The seeded
  /// placeholders for id and type are then overwritten with the given values.
  /// </summary>
  public C2GSStoreItemExchangeAsk(int id, int type) {
    this.id = id;
    this.type = type;
  }

  /// <summary>
  /// Leaves the dictionary unbuilt. It is created on first access through elementDic or a setter,
  /// so callers can fill the fields afterwards.
  /// </summary>
  public C2GSStoreItemExchangeAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  /// <summary>
  /// Seeds one entry per field with a placeholder: the type name as a string for scalars, an empty
  /// list for list fields. The getters later cast these entries, so until a real value is written a
  /// scalar slot still holds the string, and reading it as int fails the cast.
  /// </summary>
  public void InitializeStruct() {
    // Returning early makes repeated calls do nothing. Without it, a second call would build a new
    // dictionary and drop any values already set.
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("id", "int");
    _elementDic.Add("type", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    // Lazy creation lets setters run on an object made with the empty constructor. Reading this
    // property also seeds the dictionary, whereas the typed getters below use the field directly.
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    // Neither field is a list of structures, so the switch has no case and any propIdx gives null.
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 商品ID </summary>
  public int id {
    // Reads _elementDic without the lazy check. The dictionary must therefore already exist,
    // created through a setter, the constructor with arguments, or elementDic.
    get {return (int)_elementDic["id"];}
    // Assigns with the indexer rather than Add, so it replaces the seeded placeholder instead of
    // throwing on the key that already exists.
    set {elementDic["id"] = value; }
  }
    
  /// <summary> 商品类型ID </summary>
  public int type {
    get {return (int)_elementDic["type"];}
    set {elementDic["type"] = value; }
  }
    

}
/// <summary>
/// Message 163 uses the same idx and idxs keys as message 123 below. The two classes differ only in
/// msgId.
/// </summary>
public class C2GSStrengRunePreAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 163;
  /// <summary>
  /// The list is stored as the caller's reference. Changes the caller makes to that list afterwards
  /// are seen through idxs.
  /// </summary>
  public C2GSStrengRunePreAsk(int idx, List<int> idxs) {
    this.idx = idx;
    this.idxs = idxs;
  }

  public C2GSStrengRunePreAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("idx", "int");
    // List fields start as an empty list rather than a type name. Reading idxs before setting it
    // therefore yields an empty list instead of failing the cast.
    _elementDic.Add("idxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 强化符文 </summary>
  public int idx {
    get {return (int)_elementDic["idx"];}
    set {elementDic["idx"] = value; }
  }
    
  /// <summary> 使用的符文 </summary>
  public List<int> idxs {
    // The cast succeeds both on the seeded empty list and on any assigned List<int>. A null
    // assigned through the setter comes back as null.
    get {return (List<int>)_elementDic["idxs"];}
    set {elementDic["idxs"] = value; }
  }
    

}
/// <summary>
/// Message 121 has the same targetIdx and dogIdxs keys as message 161 further down, so only the
/// message number tells them apart.
/// </summary>
public class C2GSStrengthenCardAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 121;
  /// <summary>
  /// targetIdx is assigned first, so seeding happens on that call. dogIdxs then replaces the seeded
  /// empty list with the caller's list.
  /// </summary>
  public C2GSStrengthenCardAsk(int targetIdx, List<int> dogIdxs) {
    this.targetIdx = targetIdx;
    this.dogIdxs = dogIdxs;
  }

  public C2GSStrengthenCardAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("targetIdx", "int");
    _elementDic.Add("dogIdxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 强化者 </summary>
  public int targetIdx {
    get {return (int)_elementDic["targetIdx"];}
    set {elementDic["targetIdx"] = value; }
  }
    
  /// <summary> 祭品 </summary>
  public List<int> dogIdxs {
    get {return (List<int>)_elementDic["dogIdxs"];}
    set {elementDic["dogIdxs"] = value; }
  }
    

}
/// <summary>
/// Message 123 shares its keys, placeholders and properties with message 163.
/// </summary>
public class C2GSStrengthenPreAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 123;
  public C2GSStrengthenPreAsk(int idx, List<int> idxs) {
    this.idx = idx;
    this.idxs = idxs;
  }

  public C2GSStrengthenPreAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("idx", "int");
    _elementDic.Add("idxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 强化英雄 </summary>
  public int idx {
    // Like the other int getters, this cast fails while the slot still holds its seeded string.
    get {return (int)_elementDic["idx"];}
    set {elementDic["idx"] = value; }
  }
    
  /// <summary> 使用的英雄 </summary>
  public List<int> idxs {
    get {return (List<int>)_elementDic["idxs"];}
    set {elementDic["idxs"] = value; }
  }
    

}
/// <summary>
/// Message 161 has fields identical to message 121.
/// </summary>
public class C2GSStrengthenRuneAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 161;
  public C2GSStrengthenRuneAsk(int targetIdx, List<int> dogIdxs) {
    this.targetIdx = targetIdx;
    this.dogIdxs = dogIdxs;
  }

  public C2GSStrengthenRuneAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("targetIdx", "int");
    _elementDic.Add("dogIdxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 强化者 </summary>
  public int targetIdx {
    get {return (int)_elementDic["targetIdx"];}
    set {elementDic["targetIdx"] = value; }
  }
    
  /// <summary> 祭品 </summary>
  public List<int> dogIdxs {
    get {return (List<int>)_elementDic["dogIdxs"];}
    set {elementDic["dogIdxs"] = value; }
  }
    

}
/// <summary>
/// Message 820 carries nine fields, eight strings and one int, seeded in the order platform through
/// e_platform.
/// </summary>
public class C2GSSynTencentPayAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 820;
  /// <summary>
  /// Nine setter calls in parameter order. The first seeds all nine keys, and each call overwrites
  /// one of them.
  /// </summary>
  public C2GSSynTencentPayAsk(string platform, string openid, string openkey, string pay_token, string appid, string pf, string pfkey, string appkey, int e_platform) {
    this.platform = platform;
    this.openid = openid;
    this.openkey = openkey;
    this.pay_token = pay_token;
    this.appid = appid;
    this.pf = pf;
    this.pfkey = pfkey;
    this.appkey = appkey;
    this.e_platform = e_platform;
  }

  public C2GSSynTencentPayAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    // String fields are seeded with the text "string". An unassigned string property, for example
    // openid on a fresh object whose dictionary exists, therefore returns "string" rather than
    // null or an empty value, because the cast to string succeeds.
    _elementDic.Add("platform", "string");
    _elementDic.Add("openid", "string");
    _elementDic.Add("openkey", "string");
    _elementDic.Add("pay_token", "string");
    _elementDic.Add("appid", "string");
    _elementDic.Add("pf", "string");
    _elementDic.Add("pfkey", "string");
    _elementDic.Add("appkey", "string");
    // e_platform is the only int here. Unlike the string fields, reading it before assignment
    // fails, because its placeholder is a string.
    _elementDic.Add("e_platform", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 平台 </summary>
  public string platform {
    get {return (string)_elementDic["platform"];}
    set {elementDic["platform"] = value; }
  }
    
  /// <summary> openid </summary>
  public string openid {
    get {return (string)_elementDic["openid"];}
    set {elementDic["openid"] = value; }
  }
    
  /// <summary> 登录key </summary>
  public string openkey {
    get {return (string)_elementDic["openkey"];}
    set {elementDic["openkey"] = value; }
  }
    
  /// <summary> 支付key </summary>
  public string pay_token {
    get {return (string)_elementDic["pay_token"];}
    set {elementDic["pay_token"] = value; }
  }
    
  /// <summary> appid </summary>
  public string appid {
    get {return (string)_elementDic["appid"];}
    set {elementDic["appid"] = value; }
  }
    
  /// <summary> 分区 </summary>
  public string pf {
    get {return (string)_elementDic["pf"];}
    set {elementDic["pf"] = value; }
  }
    
  /// <summary> sig </summary>
  public string pfkey {
    get {return (string)_elementDic["pfkey"];}
    set {elementDic["pfkey"] = value; }
  }
    
  /// <summary> appkey </summary>
  public string appkey {
    get {return (string)_elementDic["appkey"];}
    set {elementDic["appkey"] = value; }
  }
    
  /// <summary> 版本 </summary>
  public int e_platform {
    get {return (int)_elementDic["e_platform"];}
    set {elementDic["e_platform"] = value; }
  }
    

}
/// <summary>
/// Message 821 has the same nine keys, placeholders and properties as message 820; only msgId
/// differs.
/// </summary>
public class C2GSSynTencentPayForLoginAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 821;
  /// <summary>
  /// Assigns through the setters in the same order as the message-820 constructor.
  /// </summary>
  public C2GSSynTencentPayForLoginAsk(string platform, string openid, string openkey, string pay_token, string appid, string pf, string pfkey, string appkey, int e_platform) {
    this.platform = platform;
    this.openid = openid;
    this.openkey = openkey;
    this.pay_token = pay_token;
    this.appid = appid;
    this.pf = pf;
    this.pfkey = pfkey;
    this.appkey = appkey;
    this.e_platform = e_platform;
  }

  public C2GSSynTencentPayForLoginAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("platform", "string");
    _elementDic.Add("openid", "string");
    _elementDic.Add("openkey", "string");
    _elementDic.Add("pay_token", "string");
    _elementDic.Add("appid", "string");
    _elementDic.Add("pf", "string");
    _elementDic.Add("pfkey", "string");
    _elementDic.Add("appkey", "string");
    _elementDic.Add("e_platform", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 平台 </summary>
  public string platform {
    get {return (string)_elementDic["platform"];}
    set {elementDic["platform"] = value; }
  }
    
  /// <summary> openid </summary>
  public string openid {
    get {return (string)_elementDic["openid"];}
    set {elementDic["openid"] = value; }
  }
    
  /// <summary> 登录key </summary>
  public string openkey {
    get {return (string)_elementDic["openkey"];}
    set {elementDic["openkey"] = value; }
  }
    
  /// <summary> 支付key </summary>
  public string pay_token {
    get {return (string)_elementDic["pay_token"];}
    set {elementDic["pay_token"] = value; }
  }
    
  /// <summary> appid </summary>
  public string appid {
    get {return (string)_elementDic["appid"];}
    set {elementDic["appid"] = value; }
  }
    
  /// <summary> 分区 </summary>
  public string pf {
    get {return (string)_elementDic["pf"];}
    set {elementDic["pf"] = value; }
  }
    
  /// <summary> sig </summary>
  public string pfkey {
    get {return (string)_elementDic["pfkey"];}
    set {elementDic["pfkey"] = value; }
  }
    
  /// <summary> appkey </summary>
  public string appkey {
    get {return (string)_elementDic["appkey"];}
    set {elementDic["appkey"] = value; }
  }
    
  /// <summary> 版本 </summary>
  public int e_platform {
    get {return (int)_elementDic["e_platform"];}
    set {elementDic["e_platform"] = value; }
  }
    

}
/// <summary>
/// Message 202 pairs a group id with a list of card indices.
/// </summary>
public class C2GSUpDateCardGroupConfigAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 202;
  public C2GSUpDateCardGroupConfigAsk(int groupId, List<int> cardIdxs) {
    this.groupId = groupId;
    this.cardIdxs = cardIdxs;
  }

  public C2GSUpDateCardGroupConfigAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("groupId", "int");
    // cardIdxs starts as an empty list, so a message with only groupId set still has a readable,
    // empty card list.
    _elementDic.Add("cardIdxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 卡牌组ID </summary>
  public int groupId {
    get {return (int)_elementDic["groupId"];}
    set {elementDic["groupId"] = value; }
  }
    
  /// <summary> 卡牌索引 </summary>
  public List<int> cardIdxs {
    get {return (List<int>)_elementDic["cardIdxs"];}
    set {elementDic["cardIdxs"] = value; }
  }
    

}
/// <summary>
/// Message 204 holds a single list whose elements are StGaySlotConfig objects. Among these requests
/// it is the only list of structures.
/// </summary>
public class C2GSUpDateGpGayConfigAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 204;
  /// <summary>
  /// Stores the caller's list reference, so the StGaySlotConfig objects inside it are the caller's
  /// own instances.
  /// </summary>
  public C2GSUpDateGpGayConfigAsk(List<StGaySlotConfig> slotConfigs) {
    this.slotConfigs = slotConfigs;
  }

  public C2GSUpDateGpGayConfigAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    // Seeded with an empty typed list, so slotConfigs reads as empty until assigned.
    _elementDic.Add("slotConfigs", new List<StGaySlotConfig>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    // Case 0 yields a new StGaySlotConfig and any other propIdx yields null. slotConfigs is the
    // only entry added in InitializeStruct.
    switch (propIdx) {
      case 0: return new StGaySlotConfig();
    }
    return null;
  }
  
  /// <summary> 同盟技能配置 </summary>
  public List<StGaySlotConfig> slotConfigs {
    get {return (List<StGaySlotConfig>)_elementDic["slotConfigs"];}
    set {elementDic["slotConfigs"] = value; }
  }
    

}
/// <summary>
/// Message 205 sends only a group id, under the same "groupId" key that message 202 uses.
/// </summary>
public class C2GSUpDateGpPlayerConfigAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 205;
  public C2GSUpDateGpPlayerConfigAsk(int groupId) {
    this.groupId = groupId;
  }

  public C2GSUpDateGpPlayerConfigAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("groupId", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 卡牌组ID </summary>
  public int groupId {
    get {return (int)_elementDic["groupId"];}
    set {elementDic["groupId"] = value; }
  }
    

}
/// <summary>
/// Message 203 names its list key "Idxs" with a capital I. The property uses the same spelling
/// because the dictionary's default comparer matches keys case-sensitively.
/// </summary>
public class C2GSUpDateRuneConfigAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 203;
  public C2GSUpDateRuneConfigAsk(int id, List<int> Idxs) {
    this.id = id;
    this.Idxs = Idxs;
  }

  public C2GSUpDateRuneConfigAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("id", "int");
    _elementDic.Add("Idxs", new List<int>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 卡牌组ID </summary>
  public int id {
    get {return (int)_elementDic["id"];}
    set {elementDic["id"] = value; }
  }
    
  /// <summary> 卡牌索引 </summary>
  public List<int> Idxs {
    // Returns the seeded empty list until a list is assigned.
    get {return (List<int>)_elementDic["Idxs"];}
    set {elementDic["Idxs"] = value; }
  }
    

}
/// <summary>
/// Message 680 sends a list of strings. If nothing is assigned, receipts stays the seeded empty
/// list.
/// </summary>
public class C2GSWPIAPReceiptAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 680;
  public C2GSWPIAPReceiptAsk(List<string> receipts) {
    this.receipts = receipts;
  }

  public C2GSWPIAPReceiptAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("receipts", new List<string>());
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 消息体加密内容 </summary>
  public List<string> receipts {
    // The cast expects exactly a List<string>; the setter stores whatever list reference it is
    // given.
    get {return (List<string>)_elementDic["receipts"];}
    set {elementDic["receipts"] = value; }
  }
    

}
/// <summary>
/// Message 762 has a single int field, type, whose seeded string must be replaced before the getter
/// can cast it.
/// </summary>
public class C2GSWdhFightAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 762;
  /// <summary>
  /// The constructor's only setter call seeds the dictionary and then writes type.
  /// </summary>
  public C2GSWdhFightAsk(int type) {
    this.type = type;
  }

  public C2GSWdhFightAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("type", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 1:1次 2:10次 </summary>
  public int type {
    get {return (int)_elementDic["type"];}
    set {elementDic["type"] = value; }
  }
    

}
/// <summary>
/// Message 768 has no fields. InitializeStruct leaves the dictionary empty, so only msgId
/// distinguishes this request.
/// </summary>
public class C2GSWdhFightCDAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 768;
  public C2GSWdhFightCDAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  /// <summary>
  /// Still creates the empty dictionary, so elementDic never returns null.
  /// </summary>
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  

}
/// <summary>
/// Message 763 also has no fields, only its message number.
/// </summary>
public class C2GSWdhRewardAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 763;
  public C2GSWdhRewardAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  

}
/// <summary>
/// Message 761 has no fields, like messages 768 and 763.
/// </summary>
public class C2GSWdhTimresetAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 761;
  public C2GSWdhTimresetAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  

}
/// <summary>
/// Message 324 carries a single int, exchangeId.
/// </summary>
public class C2GSWenzhangExchangAsk : IRemoteSender, IRemoteStruct {
  Dictionary<string, object> _elementDic;
  int _msgId = 324;
  public C2GSWenzhangExchangAsk(int exchangeId) {
    this.exchangeId = exchangeId;
  }

  public C2GSWenzhangExchangAsk() {}
  /// <summary> 协议号 </summary>
  public int msgId { get { return _msgId; } }
  
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("exchangeId", "int");
  }

  /// <summary> 包定义 </summary>
  public Dictionary<string, object> elementDic {
    get {
      if (_elementDic == null) InitializeStruct();
      return _elementDic;
    }
  }
  
  
  /// <summary> 创建list里结构体的消息类 </summary>
  public IRemoteStruct CreateListValueST(int propIdx) {
    switch (propIdx) {
    }
    return null;
  }
  
  /// <summary> 兑换配置id </summary>
  public int exchangeId {
    // Fails the cast until exchangeId has been assigned, because the seeded value is the string
    // "int".
    get {return (int)_elementDic["exchangeId"];}
    set {elementDic["exchangeId"] = value; }
  }
    

}

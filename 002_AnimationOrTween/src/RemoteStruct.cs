/*
 * Defines incoming structures built on the same pattern as the requests: a lazily created field
 * dictionary seeded with placeholders, with typed properties over it. They implement only
 * IRemoteStruct and carry no msgId. Types with fields also get a constructor that assigns through
 * the setters, and one type seeds a nested structure instance instead of a type-name string.
 */
using System.Collections.Generic;

/// <summary>
/// Has no fields. elementDic returns an empty dictionary and CreateListValueST returns null for any
/// index.
/// </summary>
public class GS2CAcceptGayApplyBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  public GS2CAcceptGayApplyBack(){}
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
/// Has no fields, like GS2CAcceptGayApplyBack.
/// </summary>
public class GS2CApplyGayBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  public GS2CApplyGayBack(){}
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
/// Holds a report type and report text. GS2CBattleRoundBack and GS2CBattleStartBack below use the
/// same two keys and placeholders.
/// </summary>
public class GS2CBattleAutoBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  /// <summary>
  /// The first setter seeds both keys, then both entries are overwritten with the arguments.
  /// </summary>
  public GS2CBattleAutoBack( int type, string report ){
    this.type = type;
    this.report = report;
  }
  public GS2CBattleAutoBack(){}
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("type", "int");
    _elementDic.Add("report", "string");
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
  
  /// <summary> 战报类型 </summary>
  public int type {
    // On an object made with the empty constructor this read fails: either _elementDic is still
    // null, or the entry still holds the string "int".
    get {return (int)_elementDic["type"];}
    set {elementDic["type"] = value; }
  }
    
  /// <summary> 战报 </summary>
  public string report {
    // Once the dictionary exists but before report is assigned, this returns the placeholder text
    // "string".
    get {return (string)_elementDic["report"];}
    set {elementDic["report"] = value; }
  }
    

}
/// <summary>
/// Same layout as GS2CBattleAutoBack.
/// </summary>
public class GS2CBattleRoundBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  public GS2CBattleRoundBack( int type, string report ){
    this.type = type;
    this.report = report;
  }
  public GS2CBattleRoundBack(){}
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("type", "int");
    _elementDic.Add("report", "string");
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
  
  /// <summary> 战报类型 </summary>
  public int type {
    get {return (int)_elementDic["type"];}
    set {elementDic["type"] = value; }
  }
    
  /// <summary> 战报 </summary>
  public string report {
    get {return (string)_elementDic["report"];}
    set {elementDic["report"] = value; }
  }
    

}
/// <summary>
/// Same two-field layout again; the three battle classes differ only in type name.
/// </summary>
public class GS2CBattleStartBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  public GS2CBattleStartBack( int type, string report ){
    this.type = type;
    this.report = report;
  }
  public GS2CBattleStartBack(){}
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("type", "int");
    _elementDic.Add("report", "string");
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
  
  /// <summary> 战报类型 </summary>
  public int type {
    get {return (int)_elementDic["type"];}
    set {elementDic["type"] = value; }
  }
    
  /// <summary> 战报 </summary>
  public string report {
    get {return (string)_elementDic["report"];}
    set {elementDic["report"] = value; }
  }
    

}
/// <summary>
/// Three int fields, pos, betPos and itemId, are each seeded with "int", and each must be assigned
/// before its getter can cast it.
/// </summary>
public class GS2CBetBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  /// <summary>
  /// Assigns pos, betPos and itemId in that order. Seeding happens on the pos assignment.
  /// </summary>
  public GS2CBetBack( int pos, int betPos, int itemId ){
    this.pos = pos;
    this.betPos = betPos;
    this.itemId = itemId;
  }
  public GS2CBetBack(){}
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    _elementDic.Add("pos", "int");
    _elementDic.Add("betPos", "int");
    _elementDic.Add("itemId", "int");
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
  
  /// <summary> 投放位置 </summary>
  public int pos {
    get {return (int)_elementDic["pos"];}
    set {elementDic["pos"] = value; }
  }
    
  /// <summary> 投放特殊位置 </summary>
  public int betPos {
    get {return (int)_elementDic["betPos"];}
    set {elementDic["betPos"] = value; }
  }
    
  /// <summary> 投放道具id </summary>
  public int itemId {
    get {return (int)_elementDic["itemId"];}
    set {elementDic["itemId"] = value; }
  }
    

}
/// <summary>
/// Its single field is a nested StMobility object rather than a scalar.
/// </summary>
public class GS2CBuyMobilityBack : IRemoteStruct {
  Dictionary<string, object> _elementDic;
  
  public GS2CBuyMobilityBack( StMobility mobility ){
    this.mobility = mobility;
  }
  public GS2CBuyMobilityBack(){}
  public void InitializeStruct() {
    if (_elementDic != null) return ;
    _elementDic = new Dictionary<string, object>();
    // Seeded with a new StMobility instead of a type name, so mobility can be read before
    // assignment and returns that default instance.
    _elementDic.Add("mobility", new StMobility());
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
  
  /// <summary> 已经购买次数 </summary>
  public StMobility mobility {
    // Returns the stored instance itself, so changes made to the returned object change this
    // structure's field.
    get {return (StMobility)_elementDic["mobility"];}
    set {elementDic["mobility"] = value; }
  }
    

}

/*
 * Defines outgoing request messages, one class per message, each pairing a fixed numeric message
 * id with a dictionary that maps field names to values. No two classes here share an id. The
 * dictionary is created lazily: the elementDic property calls InitializeStruct on first use, and
 * InitializeStruct seeds one key per field with a placeholder (a type-name string, or an empty
 * list for list fields). Typed properties write through elementDic, so the first assignment
 * creates the dictionary, but they read _elementDic directly, so a field must be assigned before
 * it is read. Classes with no fields keep an empty dictionary and differ only in msgId.
 */
using System.Collections.Generic;

/// <summary>
/// Request with two int fields, id and type, sent under message id 754; the other classes below
/// repeat this exact shape with different ids and fields.
/// </summary>
public class C2GSGetVIPOpenBoxAsk : IRemoteSender, IRemoteStruct {
    /// <summary>
    /// Backing store for every field value; stays null until InitializeStruct runs, and its keys
    /// are fixed by that method.
    /// </summary>
    private Dictionary<string, object> _elementDic;
    /// <summary>
    /// Fixed per class and exposed read-only through msgId; nothing in this class changes it after
    /// construction.
    /// </summary>
    private int _msgId = 754;

    /// <summary>
    /// Each assignment goes through a setter, and the first one creates and seeds the dictionary,
    /// so after this constructor both keys hold real ints instead of placeholders.
    /// </summary>
    public C2GSGetVIPOpenBoxAsk(int id, int type) {
        this.id = id;
        this.type = type;
    }
    /// <summary>
    /// Leaves _elementDic null; a setter, the elementDic property or an explicit InitializeStruct
    /// call must come before any getter.
    /// </summary>
    public C2GSGetVIPOpenBoxAsk() {
    }

    /// <summary>
    /// Returns the same value for the object's whole life, so one instance always maps to one
    /// message id.
    /// </summary>
    public int msgId {
        get {
            return _msgId;
        }
    }

    /// <summary>
    /// Guarded by the null check so it runs once per instance; without the early return,
    /// Dictionary.Add would throw on the second call because the keys already exist.
    /// </summary>
    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // The value stored here is the placeholder string "int", not a number, so reading id
        // before assigning it fails the (int) cast with InvalidCastException.
        _elementDic.Add("id", "int");
        _elementDic.Add("type", "int");
    }
    /// <summary>
    /// Lazy accessor that every setter uses, which is why setting a field on a default-constructed
    /// object works without calling InitializeStruct first.
    /// </summary>
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    /// <summary>
    /// Returns null for every propIdx in this class, and in every other class here.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int id {
        get {
            // Reads the field directly rather than through elementDic, so on an object whose
            // dictionary was never created this throws NullReferenceException instead of
            // initializing.
            return (int)_elementDic["id"];
        }
        set {
            // The indexer replaces the seeded placeholder; if the key string ever differs from the
            // one in InitializeStruct, this adds a second key and the getter's lookup throws
            // KeyNotFoundException.
            elementDic["id"] = value;
        }
    }
    public int type {
        get {
            return (int)_elementDic["type"];
        }
        set {
            elementDic["type"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 750; its dictionary is created empty, so the message carries only
/// its id.
/// </summary>
public class C2GSGetVIPRevelIslandAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 750;

    public C2GSGetVIPRevelIslandAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        // No keys are added, so elementDic returns an empty dictionary for this message.
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Same field-less shape as the class above, under id 751.
/// </summary>
public class C2GSGetVIPRevelRewardsAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 751;

    public C2GSGetVIPRevelRewardsAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with one int field, mapId, under id 244.
/// </summary>
public class C2GSGetViewMapCardRewardsAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 244;

    public C2GSGetViewMapCardRewardsAsk(int mapId) {
        // The first assignment triggers the lazy seeding, then overwrites the "int" placeholder
        // with the map id.
        this.mapId = mapId;
    }
    public C2GSGetViewMapCardRewardsAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // This key must match the literal used in the mapId getter and setter below, character for
        // character.
        _elementDic.Add("mapId", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int mapId {
        get {
            // Valid only after mapId has been assigned; the seeded "int" placeholder does not cast
            // to int.
            return (int)_elementDic["mapId"];
        }
        set {
            elementDic["mapId"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 359.
/// </summary>
public class C2GSGetWantedWinAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 359;

    public C2GSGetWantedWinAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 764; its save counterpart with a list field uses 765.
/// </summary>
public class C2GSGetWdhCardGroupAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 764;

    public C2GSGetWdhCardGroupAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 766; its save counterpart with a list field uses 767.
/// </summary>
public class C2GSGetWdhRuneGroupAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 766;

    public C2GSGetWdhRuneGroupAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with a single string field, id, under id 551; unlike the int id in the id-754 class,
/// this one is typed string.
/// </summary>
public class C2GSGetWelfareAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 551;

    public C2GSGetWelfareAsk(string id) {
        // Passing null stores null under the key, and the getter then returns null without error.
        this.id = id;
    }
    public C2GSGetWelfareAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // String fields are seeded with the placeholder "string" as their value.
        _elementDic.Add("id", "string");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public string id {
        get {
            // Unlike the int getters, this cast succeeds on the placeholder: reading id before
            // assigning it returns the literal text "string" instead of throwing, so an unset
            // field is hard to tell from a real value.
            return (string)_elementDic["id"];
        }
        set {
            elementDic["id"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 550, one below the single-string-field request at 551.
/// </summary>
public class C2GSGetWelfareListAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 550;

    public C2GSGetWelfareListAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 760.
/// </summary>
public class C2GSGetWudaohuiWinAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 760;

    public C2GSGetWudaohuiWinAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 613; the two requests around it with one int field use 612 and 614.
/// </summary>
public class C2GSGiveupPVPTeamAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 613;

    public C2GSGiveupPVPTeamAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with an int type and a string idorname under id 310.
/// </summary>
public class C2GSIsMyGayAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 310;

    public C2GSIsMyGayAsk(int type, string idorname) {
        // Assignments happen in parameter order, but each one only replaces its own key, so their
        // order does not change the result.
        this.type = type;
        this.idorname = idorname;
    }
    public C2GSIsMyGayAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Two keys with different placeholders: reading type unset throws on the cast, while
        // reading idorname unset returns "string".
        _elementDic.Add("type", "int");
        _elementDic.Add("idorname", "string");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int type {
        get {
            return (int)_elementDic["type"];
        }
        set {
            elementDic["type"] = value;
        }
    }
    /// <summary>
    /// Same direct read of _elementDic as the other getters, so it needs the dictionary to exist
    /// first.
    /// </summary>
    public string idorname {
        get {
            return (string)_elementDic["idorname"];
        }
        set {
            elementDic["idorname"] = value;
        }
    }

}

/// <summary>
/// Request with one int field, pvpteamId, under id 612.
/// </summary>
public class C2GSJoinPVPTeamAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 612;

    public C2GSJoinPVPTeamAsk(int pvpteamId) {
        this.pvpteamId = pvpteamId;
    }
    public C2GSJoinPVPTeamAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Key spelling here is what the pvpteamId property looks up; both must change together.
        _elementDic.Add("pvpteamId", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    /// <summary>
    /// The getter unboxes the stored object, so a value of another numeric type put under this key
    /// through elementDic would fail the cast.
    /// </summary>
    public int pvpteamId {
        get {
            return (int)_elementDic["pvpteamId"];
        }
        set {
            elementDic["pvpteamId"] = value;
        }
    }

}

/// <summary>
/// Request with one int field, playerId, under id 614.
/// </summary>
public class C2GSKickPVPTeamAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 614;

    public C2GSKickPVPTeamAsk(int playerId) {
        this.playerId = playerId;
    }
    public C2GSKickPVPTeamAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded with the "int" placeholder, so playerId must be set before it is read.
        _elementDic.Add("playerId", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int playerId {
        get {
            return (int)_elementDic["playerId"];
        }
        set {
            elementDic["playerId"] = value;
        }
    }

}

/// <summary>
/// Request with four string fields and a list of strings under id 3.
/// </summary>
public class C2GSLoginAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 3;

    public C2GSLoginAsk(string flag, string username, string pwd, string devId, List<string> other) {
        // The first setter seeds all five keys; the later ones only overwrite their own entries.
        this.flag = flag;
        this.username = username;
        this.pwd = pwd;
        this.devId = devId;
        // Stores the caller's list object itself, since List is a reference type, so later changes
        // to that list show up in this message.
        this.other = other;
    }
    public C2GSLoginAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        // Keys are added one by one; each Add here would throw if the dictionary already held that
        // key, which the guard above prevents.
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("flag", "string");
        _elementDic.Add("username", "string");
        _elementDic.Add("pwd", "string");
        _elementDic.Add("devId", "string");
        // List fields get a real empty list, not a type-name string, so reading other before
        // assigning it yields an empty List<string> with no exception.
        _elementDic.Add("other", new List<string>());
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public string flag {
        get {
            return (string)_elementDic["flag"];
        }
        set {
            elementDic["flag"] = value;
        }
    }
    public string username {
        get {
            return (string)_elementDic["username"];
        }
        set {
            elementDic["username"] = value;
        }
    }
    public string pwd {
        get {
            return (string)_elementDic["pwd"];
        }
        set {
            elementDic["pwd"] = value;
        }
    }
    public string devId {
        get {
            return (string)_elementDic["devId"];
        }
        set {
            elementDic["devId"] = value;
        }
    }
    /// <summary>
    /// Returns the stored list reference; adding to the returned list changes the message's field
    /// in place.
    /// </summary>
    public List<string> other {
        get {
            return (List<string>)_elementDic["other"];
        }
        set {
            // Assigning null replaces the seeded empty list, and the getter then returns null.
            elementDic["other"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 60.
/// </summary>
public class C2GSMainCityCreatedAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 60;

    public C2GSMainCityCreatedAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 474.
/// </summary>
public class C2GSMarketRefreshAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 474;

    public C2GSMarketRefreshAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 686.
/// </summary>
public class C2GSMatAutoSelectAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 686;

    public C2GSMatAutoSelectAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Field-less request under id 320.
/// </summary>
public class C2GSOpenCasinoAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 320;

    public C2GSOpenCasinoAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with one int field, id, under id 306.
/// </summary>
public class C2GSRefuseGayApplyAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 306;

    public C2GSRefuseGayApplyAsk(int id) {
        this.id = id;
    }
    public C2GSRefuseGayApplyAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded with the "int" placeholder; the constructor with an argument replaces it right
        // away.
        _elementDic.Add("id", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int id {
        get {
            return (int)_elementDic["id"];
        }
        set {
            elementDic["id"] = value;
        }
    }

}

/// <summary>
/// Request with four string fields under id 4; it shares three key names with the id-3 request but
/// has devId2 instead of flag and other.
/// </summary>
public class C2GSRegisterAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 4;

    public C2GSRegisterAsk(string username, string pwd, string devId, string devId2) {
        // Each assignment replaces one "string" placeholder; with the default constructor, unset
        // fields read back as the text "string".
        this.username = username;
        this.pwd = pwd;
        this.devId = devId;
        this.devId2 = devId2;
    }
    public C2GSRegisterAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("username", "string");
        _elementDic.Add("pwd", "string");
        _elementDic.Add("devId", "string");
        // Four keys in all, each seeded with the same "string" placeholder.
        _elementDic.Add("devId2", "string");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public string username {
        get {
            return (string)_elementDic["username"];
        }
        set {
            elementDic["username"] = value;
        }
    }
    public string pwd {
        get {
            return (string)_elementDic["pwd"];
        }
        set {
            elementDic["pwd"] = value;
        }
    }
    public string devId {
        get {
            return (string)_elementDic["devId"];
        }
        set {
            elementDic["devId"] = value;
        }
    }
    /// <summary>
    /// Reads and writes its own key, separate from devId; the two never share storage.
    /// </summary>
    public string devId2 {
        get {
            return (string)_elementDic["devId2"];
        }
        set {
            elementDic["devId2"] = value;
        }
    }

}

/// <summary>
/// Request with one int field, id, under id 307.
/// </summary>
public class C2GSRemoveGayAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 307;

    public C2GSRemoveGayAsk(int id) {
        this.id = id;
    }
    public C2GSRemoveGayAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Same single-key seeding as the id-306 request; only msgId tells the two apart.
        _elementDic.Add("id", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public int id {
        get {
            return (int)_elementDic["id"];
        }
        set {
            elementDic["id"] = value;
        }
    }

}

/// <summary>
/// Request with two ints, idx and used, plus a list of ints, dogIdxs, under id 125.
/// </summary>
public class C2GSRequestEvoAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 125;

    public C2GSRequestEvoAsk(int idx, int used, List<int> dogIdxs) {
        this.idx = idx;
        this.used = used;
        // The list passed in is stored by reference, not copied.
        this.dogIdxs = dogIdxs;
    }
    public C2GSRequestEvoAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("idx", "int");
        _elementDic.Add("used", "int");
        // The list field is seeded with an empty List<int>, so dogIdxs reads as empty rather than
        // failing when unset, while idx and used still need assigning.
        _elementDic.Add("dogIdxs", new List<int>());
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    /// <summary>
    /// Before assignment this slot holds the "int" placeholder and the cast fails.
    /// </summary>
    public int idx {
        get {
            return (int)_elementDic["idx"];
        }
        set {
            elementDic["idx"] = value;
        }
    }
    public int used {
        get {
            return (int)_elementDic["used"];
        }
        set {
            elementDic["used"] = value;
        }
    }
    /// <summary>
    /// Cast back to List&lt;int&gt;; storing a different list type under this key through
    /// elementDic would make this cast throw.
    /// </summary>
    public List<int> dogIdxs {
        get {
            return (List<int>)_elementDic["dogIdxs"];
        }
        set {
            elementDic["dogIdxs"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 472.
/// </summary>
public class C2GSResetExchangeTimeAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 472;

    public C2GSResetExchangeTimeAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with one string field, step, under id 500.
/// </summary>
public class C2GSSaveGuideAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 500;

    public C2GSSaveGuideAsk(string step) {
        this.step = step;
    }
    public C2GSSaveGuideAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded with "string", so an unset step reads back as that text rather than as null.
        _elementDic.Add("step", "string");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public string step {
        get {
            return (string)_elementDic["step"];
        }
        set {
            elementDic["step"] = value;
        }
    }

}

/// <summary>
/// Request with one list of ints, idxs, under id 765.
/// </summary>
public class C2GSSaveWdhCardGroupAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 765;

    public C2GSSaveWdhCardGroupAsk(List<int> idxs) {
        this.idxs = idxs;
    }
    public C2GSSaveWdhCardGroupAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // A fresh empty list per instance, so two default-constructed messages do not share one
        // list.
        _elementDic.Add("idxs", new List<int>());
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    /// <summary>
    /// Getter returns the live list; adding entries to it changes what this message holds.
    /// </summary>
    public List<int> idxs {
        get {
            return (List<int>)_elementDic["idxs"];
        }
        set {
            elementDic["idxs"] = value;
        }
    }

}

/// <summary>
/// Same shape as the id-765 request with a list field, but sent under id 767.
/// </summary>
public class C2GSSaveWdhRuneGroupAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 767;

    public C2GSSaveWdhRuneGroupAsk(List<int> idxs) {
        this.idxs = idxs;
    }
    public C2GSSaveWdhRuneGroupAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded with its own empty list, as in the id-765 request.
        _elementDic.Add("idxs", new List<int>());
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public List<int> idxs {
        get {
            return (List<int>)_elementDic["idxs"];
        }
        set {
            elementDic["idxs"] = value;
        }
    }

}

/// <summary>
/// Request with two string fields, title and content, under id 373.
/// </summary>
public class C2GSSendMailAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 373;

    public C2GSSendMailAsk(string title, string content) {
        this.title = title;
        this.content = content;
    }
    public C2GSSendMailAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Both fields are seeded with "string", so either one reads back as that text until
        // assigned.
        _elementDic.Add("title", "string");
        _elementDic.Add("content", "string");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    public string title {
        get {
            return (string)_elementDic["title"];
        }
        set {
            elementDic["title"] = value;
        }
    }
    public string content {
        get {
            return (string)_elementDic["content"];
        }
        set {
            elementDic["content"] = value;
        }
    }

}

/// <summary>
/// Request with two int fields, mailId and type, under id 371.
/// </summary>
public class C2GSSendMailIsViewAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 371;

    public C2GSSendMailIsViewAsk(int mailId, int type) {
        // After this constructor both ints hold real values; with the default constructor, reading
        // either one throws until it is set.
        this.mailId = mailId;
        this.type = type;
    }
    public C2GSSendMailIsViewAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("mailId", "int");
        _elementDic.Add("type", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    /// <summary>
    /// Reads _elementDic directly; it is safe to read after construction through this constructor
    /// because the setters created the dictionary.
    /// </summary>
    public int mailId {
        get {
            return (int)_elementDic["mailId"];
        }
        set {
            elementDic["mailId"] = value;
        }
    }
    public int type {
        get {
            return (int)_elementDic["type"];
        }
        set {
            elementDic["type"] = value;
        }
    }

}

/// <summary>
/// Field-less request under id 483.
/// </summary>
public class C2GSStartNightModePushAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 483;

    public C2GSStartNightModePushAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
}

/// <summary>
/// Request with one int field, type, under id 482; the id-483 request just above it has no fields.
/// </summary>
public class C2GSStartNightModelAsk : IRemoteSender, IRemoteStruct {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 482;

    public C2GSStartNightModelAsk(int type) {
        this.type = type;
    }
    public C2GSStartNightModelAsk() {
    }

    public int msgId {
        get {
            return _msgId;
        }
    }

    public void InitializeStruct() {
        if (_elementDic != null) {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Seeded with the "int" placeholder, which the constructor with an argument overwrites.
        _elementDic.Add("type", "int");
    }
    public Dictionary<string, object> elementDic {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx) {
        int argv0 = propIdx;
        return null;
    }
    /// <summary>
    /// Same read-after-write rule as every int getter here: assign type first, or the cast of the
    /// placeholder throws.
    /// </summary>
    public int type {
        get {
            return (int)_elementDic["type"];
        }
        set {
            elementDic["type"] = value;
        }
    }

}

/*
 * Each class here is a decoder for one server reply id and implements IRemoteMessage. The
 * constructor fixes the id, CreatMsgStruct returns a new GS2C object on every call, and
 * NotificationType returns a constant built from "remote_notice_" plus the class name without its
 * RD prefix. GameServer.RegisterDecoder keeps one instance of each class under that same id.
 */
using UnityEngine;

internal class RDAcceptGayApplyBack : IRemoteMessage
{
	
	/// <summary>
	/// Set only in the constructor and exposed read-only through msgId, so the id cannot change
	/// after creation. It must stay equal to key 305 in GameServer.RegisterDecoder.
	/// </summary>
	private int _msgId;

	public RDAcceptGayApplyBack()
	{
		_msgId = 305;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		// A new object is returned on each call. Every caller gets its own payload, even though
		// the registered decoder instance itself is reused.
		return new GS2CAcceptGayApplyBack();
	}
	public string NotificationType
	{
		get
		{
			// A fixed string, so anything listening for this reply must use exactly this name.
			return "remote_notice_AcceptGayApplyBack";
		}
	}
}

internal class RDApplyGayBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDApplyGayBack()
	{
		_msgId = 304;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CApplyGayBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_ApplyGayBack";
		}
	}
}

internal class RDBattleAutoBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDBattleAutoBack()
	{
		_msgId = 334;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CBattleAutoBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_BattleAutoBack";
		}
	}
}

internal class RDBattleRoundBack : IRemoteMessage
{
	
	private int _msgId;

	public RDBattleRoundBack()
	{
		_msgId = 333;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CBattleRoundBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_BattleRoundBack";
		}
	}
}

internal class RDBattleStartBack : IRemoteMessage
{
	
	private int _msgId;

	public RDBattleStartBack()
	{
		_msgId = 330;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CBattleStartBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_BattleStartBack";
		}
	}
}

internal class RDBetBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDBetBack()
	{
		_msgId = 321;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CBetBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_BetBack";
		}
	}
}

internal class RDBuyMobilityBack : IRemoteMessage
{
	
	private int _msgId;

	public RDBuyMobilityBack()
	{
		// This value must match key 61 in GameServer.RegisterDecoder.
		_msgId = 61;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CBuyMobilityBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_BuyMobilityBack";
		}
	}
}

internal class RDCasinoAutoSellBack : IRemoteMessage
{
	
	private int _msgId;

	public RDCasinoAutoSellBack()
	{
		_msgId = 322;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CCasinoAutoSellBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_CasinoAutoSellBack";
		}
	}
}

internal class RDChooseGameServerBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDChooseGameServerBack()
	{
		_msgId = 8;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CChooseGameServerBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_ChooseGameServerBack";
		}
	}
}

internal class RDCreateTeamBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDCreateTeamBack()
	{
		// This value must match key 611 in GameServer.RegisterDecoder.
		_msgId = 611;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CCreateTeamBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_CreateTeamBack";
		}
	}
}

internal class RDDelMailBack : IRemoteMessage
{
	
	private int _msgId;
	
	public RDDelMailBack()
	{
		// This value must match key 372 in GameServer.RegisterDecoder. Changing only one side
		// would file this decoder under an id it does not report.
		_msgId = 372;
	}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public IRemoteStruct CreatMsgStruct()
	{
		return new GS2CDelMailBack();
	}
	public string NotificationType
	{
		get
		{
			return "remote_notice_DelMailBack";
		}
	}
}

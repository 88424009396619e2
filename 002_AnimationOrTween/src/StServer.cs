/*
 * Holds serverId, serverName and status for one entry in a name-keyed dictionary that is built on
 * first use.
 */
using System.Collections.Generic;

public class StServer : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("serverId", "int");
		_elementDic.Add("serverName", "string");
		_elementDic.Add("status", "int");
	}
	public Dictionary<string, object> elementDic
	{
		get
		{
			if(_elementDic == null)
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
	public StServer(int serverId, string serverName, int status)
	{
		// Setting serverId first creates the dictionary through elementDic; the other two
		// assignments then overwrite their placeholders.
		this.serverId = serverId;
		this.serverName = serverName;
		this.status = status;
	}
	public StServer()
	{
	}
	public int serverId
	{
		get
		{
			// This is a direct field read, so a fresh default-constructed instance must be
			// initialized or assigned before this getter runs.
			return (int)_elementDic["serverId"];
		}
		set
		{
			elementDic["serverId"] = value;
		}
	}
	public string serverName
	{
		get
		{
			return (string)_elementDic["serverName"];
		}
		set
		{
			elementDic["serverName"] = value;
		}
	}
	public int status
	{
		get
		{
			return (int)_elementDic["status"];
		}
		set
		{
			elementDic["status"] = value;
		}
	}
}

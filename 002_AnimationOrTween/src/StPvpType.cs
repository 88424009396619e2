/*
 * Carries two integers, pvpid and state, in a name-keyed dictionary that is built on first use and
 * exposed as typed properties of an IRemoteStruct.
 */
using System.Collections.Generic;

public class StPvpType : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("pvpid", "int");
		_elementDic.Add("state", "int");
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
		// No index maps to a list element here, so every call returns null.
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StPvpType(int pvpid, int state)
	{
		this.pvpid = pvpid;
		this.state = state;
	}
	public StPvpType()
	{
	}
	public int pvpid
	{
		get
		{
			// Reads _elementDic directly, so it throws if the dictionary was never created or
			// pvpid still holds its placeholder string.
			return (int)_elementDic["pvpid"];
		}
		set
		{
			elementDic["pvpid"] = value;
		}
	}
	public int state
	{
		get
		{
			return (int)_elementDic["state"];
		}
		set
		{
			elementDic["state"] = value;
		}
	}
}

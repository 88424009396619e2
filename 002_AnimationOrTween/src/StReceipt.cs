/*
 * Holds a status number, an Id string and an rmb number in a name-keyed dictionary, which the
 * first setter call or elementDic access creates.
 */
using System.Collections.Generic;

public class StReceipt : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("status", "int");
		// The key is "Id" with a capital I, matching the property. Default string keys compare
		// case-sensitively, so "id" would not find it.
		_elementDic.Add("Id", "string");
		_elementDic.Add("rmb", "int");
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
	public StReceipt(int status, string Id, int rmb)
	{
		this.status = status;
		this.Id = Id;
		this.rmb = rmb;
	}
	public StReceipt()
	{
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
	public string Id
	{
		get
		{
			// Before Id is set, this returns the placeholder "string" instead of failing, because
			// that placeholder already has the type of the cast.
			return (string)_elementDic["Id"];
		}
		set
		{
			elementDic["Id"] = value;
		}
	}
	public int rmb
	{
		get
		{
			return (int)_elementDic["rmb"];
		}
		set
		{
			elementDic["rmb"] = value;
		}
	}
}

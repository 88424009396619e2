/*
 * Stores itemId, des and status in a string-keyed dictionary of boxed values. The three-argument
 * constructor sets all three, and the empty constructor defers even creating the dictionary.
 */
using System.Collections.Generic;

public class StVIPWage : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVIPWage(
		int itemId,
		string des,
		int status		
	)
	{
		this.itemId = itemId;
		this.des = des;
		this.status = status;
	}
	
	public StVIPWage()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("itemId", "int");
		_elementDic.Add("des", "string");
		_elementDic.Add("status", "int");
	}
	
	public Dictionary<string, object>  elementDic
	{
		get
		{
			// Setters go through this property, which is why the first assignment on an empty
			// instance works. Getters use _elementDic directly and throw NullReferenceException if
			// nothing has built it yet.
			if (_elementDic == null) InitializeStruct();
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch (propIdx)
		{
			default: 
				break;
		}
		return null;
	}	
	
	public int itemId
	{
		get
		{
			return (int)_elementDic["itemId"];
		}
		set
		{
			elementDic["itemId"] = value;
		}
	}
	
	public string des
	{
		get
		{
			return (string)_elementDic["des"];
		}
		set
		{
			elementDic["des"] = value;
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

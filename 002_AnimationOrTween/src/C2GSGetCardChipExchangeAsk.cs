/*
 * Builds a request message with two int fields, cId and id, stored in a string-keyed dictionary,
 * plus the fixed id from msgId. The constructor sets cId and then id through their setters. The
 * first of these builds the dictionary, and each replaces its own type-name placeholder, so both
 * entries hold ints afterwards.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetCardChipExchangeAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 562;
	public C2GSGetCardChipExchangeAsk(int cId,int id)
	{
		this.cId = cId;
		this.id = id;
	}

	public C2GSGetCardChipExchangeAsk(){}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string,object>();
		_elementDic.Add("cId","int");
		_elementDic.Add("id","int");
	}

	public Dictionary<string,object> elementDic
	{
		get
		{
			if (_elementDic == null)
			{
				InitializeStruct();
			}
			return _elementDic;
		}
	}

	public IRemoteStruct CreateListValueST(int propIdx)
	{
		// No cases, so null comes back for every propIdx.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int cId
	{
		get
		{
			// Reads _elementDic directly, so cId must be set beforehand.
			return (int)_elementDic["cId"];
		}
		set
		{
			elementDic["cId"] = value;
		}
	}
	  
	
	public int id
	{
		get
		{
			// Needs id assigned first, for the same reason.
			return (int)_elementDic["id"];
		}
		set
		{
			elementDic["id"] = value;
		}
	}
	  
	
}

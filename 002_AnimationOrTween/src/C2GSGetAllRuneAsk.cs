/*
 * Builds a request message with six int fields kept in a string-keyed dictionary, along with the
 * fixed id from msgId. InitializeStruct seeds each field name with its type name. The setters
 * write through elementDic, so the first one builds the dictionary and each one then overwrites
 * its own placeholder. The constructor assigns all six fields in turn, leaving no placeholders.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetAllRuneAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 160;
	public C2GSGetAllRuneAsk(int starIdx,int num,int orderId,int searchId,int requestSetting,int tagId)
	{
		// This first assignment goes through elementDic and so builds the dictionary before any
		// key is written.
		this.starIdx = starIdx;
		this.num = num;
		this.orderId = orderId;
		this.searchId = searchId;
		this.requestSetting = requestSetting;
		this.tagId = tagId;
	}

	public C2GSGetAllRuneAsk(){}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public void InitializeStruct()
	{
		// Returning here when the dictionary exists keeps Add from throwing on duplicate keys.
		if (_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string,object>();
		_elementDic.Add("starIdx","int");
		_elementDic.Add("num","int");
		_elementDic.Add("orderId","int");
		_elementDic.Add("searchId","int");
		_elementDic.Add("requestSetting","int");
		_elementDic.Add("tagId","int");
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
		// Empty switch: null for every index.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int starIdx
	{
		get
		{
			// Needs a prior set: until then the entry is the type-name string, which fails the int
			// cast, or the dictionary is still null.
			return (int)_elementDic["starIdx"];
		}
		set
		{
			elementDic["starIdx"] = value;
		}
	}
	  
	
	public int num
	{
		get
		{
			return (int)_elementDic["num"];
		}
		set
		{
			elementDic["num"] = value;
		}
	}
	  
	
	public int orderId
	{
		get
		{
			return (int)_elementDic["orderId"];
		}
		set
		{
			elementDic["orderId"] = value;
		}
	}
	  
	
	public int searchId
	{
		get
		{
			return (int)_elementDic["searchId"];
		}
		set
		{
			elementDic["searchId"] = value;
		}
	}
	  
	
	public int requestSetting
	{
		get
		{
			return (int)_elementDic["requestSetting"];
		}
		set
		{
			elementDic["requestSetting"] = value;
		}
	}
	  
	
	public int tagId
	{
		get
		{
			return (int)_elementDic["tagId"];
		}
		set
		{
			elementDic["tagId"] = value;
		}
	}
	  
	
}

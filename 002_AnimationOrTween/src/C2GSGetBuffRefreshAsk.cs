/*
 * Builds a request message with two int fields, id and type, kept in a string-keyed dictionary,
 * plus the fixed id from msgId. InitializeStruct seeds both names with their type name. The
 * constructor sets id and then type through their setters: the first setter builds the dictionary,
 * and each setter replaces its own placeholder.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetBuffRefreshAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 445;
	public C2GSGetBuffRefreshAsk(int id,int type)
	{
		this.id = id;
		this.type = type;
	}

	public C2GSGetBuffRefreshAsk(){}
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
		_elementDic.Add("id","int");
		_elementDic.Add("type","int");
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
		// Null for every propIdx.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int id
	{
		get
		{
			// Reads _elementDic directly, so id must have been set first.
			return (int)_elementDic["id"];
		}
		set
		{
			elementDic["id"] = value;
		}
	}
	  
	
	public int type
	{
		get
		{
			// Same precondition: type must be set before it is read.
			return (int)_elementDic["type"];
		}
		set
		{
			elementDic["type"] = value;
		}
	}
	  
	
}

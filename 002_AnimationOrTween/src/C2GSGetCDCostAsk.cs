/*
 * Builds a request message with no fields; elementDic creates an empty dictionary on first use,
 * and msgId supplies the fixed id.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetCDCostAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 283;

	public C2GSGetCDCostAsk(){}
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
		// Returns null for every propIdx.
		switch(propIdx)
		{
		}
		return null;
	}
	  
	
}

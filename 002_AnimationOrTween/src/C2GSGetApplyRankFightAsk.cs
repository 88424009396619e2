/*
 * Builds a request message with a single int, rank, held in a string-keyed dictionary, plus the
 * fixed message id. Assigning rank, either in the constructor or directly, creates the dictionary
 * and overwrites its type-name placeholder.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetApplyRankFightAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 353;
	public C2GSGetApplyRankFightAsk(int rank)
	{
		this.rank = rank;
	}

	public C2GSGetApplyRankFightAsk(){}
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
		_elementDic.Add("rank","int");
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
		// Null for any propIdx.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int rank
	{
		get
		{
			// Reads the backing dictionary directly, so rank must be set before it is read.
			return (int)_elementDic["rank"];
		}
		set
		{
			elementDic["rank"] = value;
		}
	}
	  
	
}

/*
 * Builds a request message with one int, idxTarget, held in a string-keyed dictionary, plus a
 * fixed message id. The constructor's assignment goes through the setter, which builds the
 * dictionary and replaces the type-name placeholder.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetCardEvoAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 124;
	public C2GSGetCardEvoAsk(int idxTarget)
	{
		this.idxTarget = idxTarget;
	}

	public C2GSGetCardEvoAsk(){}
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
		_elementDic.Add("idxTarget","int");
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
		// Returns null for every index.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int idxTarget
	{
		get
		{
			// Requires idxTarget to have been set; otherwise the cast or the lookup fails.
			return (int)_elementDic["idxTarget"];
		}
		set
		{
			elementDic["idxTarget"] = value;
		}
	}
	  
	
}

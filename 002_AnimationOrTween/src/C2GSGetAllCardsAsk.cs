/*
 * Builds a request message whose seven int fields live in a string-keyed dictionary, and exposes a
 * fixed message id for whoever sends it. InitializeStruct fills the dictionary once, mapping each
 * field name to its type name. Each property setter writes through elementDic, so the first
 * assignment builds the dictionary and then replaces that field's type-name placeholder with the
 * real value. The seven-argument constructor sets every field this way, so after it runs all seven
 * entries hold ints.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetAllCardsAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	/// <summary>
	/// Fixed id reported by msgId; nothing in the class changes it.
	/// </summary>
	private int _msgId = 120;
	public C2GSGetAllCardsAsk(int starIdx,int numCards,int orderId,int searchId,int requestSetting,int tagId,int isShow)
	{
		this.starIdx = starIdx;
		this.numCards = numCards;
		this.orderId = orderId;
		this.searchId = searchId;
		this.requestSetting = requestSetting;
		this.tagId = tagId;
		this.isShow = isShow;
	}

	public C2GSGetAllCardsAsk(){}
	public int msgId
	{
		get
		{
			return _msgId;
		}
	}
	public void InitializeStruct()
	{
		// The early return makes repeat calls harmless, so Add never meets a key that is already
		// present.
		if (_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string,object>();
		_elementDic.Add("starIdx","int");
		_elementDic.Add("numCards","int");
		_elementDic.Add("orderId","int");
		_elementDic.Add("searchId","int");
		_elementDic.Add("requestSetting","int");
		_elementDic.Add("tagId","int");
		_elementDic.Add("isShow","int");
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
		// With no cases, this returns null for every propIdx.
		switch(propIdx)
		{
		}
		return null;
	}	

	public int starIdx
	{
		get
		{
			// Reads _elementDic directly, not through elementDic, so a setter must have run first:
			// before that the dictionary is null, or the entry still holds the type-name string,
			// which the int cast rejects.
			return (int)_elementDic["starIdx"];
		}
		set
		{
			elementDic["starIdx"] = value;
		}
	}
	  
	
	public int numCards
	{
		get
		{
			return (int)_elementDic["numCards"];
		}
		set
		{
			elementDic["numCards"] = value;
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
	  
	
	public int isShow
	{
		get
		{
			return (int)_elementDic["isShow"];
		}
		set
		{
			elementDic["isShow"] = value;
		}
	}
	  
	
}

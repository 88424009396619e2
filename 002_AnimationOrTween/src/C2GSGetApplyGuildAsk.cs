/*
 * Builds a request message carrying one string, name, stored in a dictionary under that key, plus
 * the fixed id from msgId. The setter builds the dictionary on first use and replaces the
 * placeholder.
 */
using System.Collections.Generic;

//Local Variables:
//indent-tabs-mode: nil
//End:
public class C2GSGetApplyGuildAsk : IRemoteSender,IRemoteStruct
{
	Dictionary<string,object> _elementDic;
	private int _msgId = 465;
	public C2GSGetApplyGuildAsk(string name)
	{
		this.name = name;
	}

	public C2GSGetApplyGuildAsk(){}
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
		_elementDic.Add("name","string");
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

	public string name
	{
		get
		{
			// If only InitializeStruct has run, the entry still holds the type-name text, so the
			// cast succeeds and returns that text instead of a real name.
			return (string)_elementDic["name"];
		}
		set
		{
			elementDic["name"] = value;
		}
	}
	  
	
}

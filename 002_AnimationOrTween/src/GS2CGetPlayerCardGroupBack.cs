/*
 * Carries attack, power, addcost, lasttime and a StCardGroup as dictionary entries reached through
 * typed properties. The constructor's first assignment, attack, goes through elementDic and
 * triggers InitializeStruct. All five defaults therefore exist before the remaining four
 * assignments replace them in turn.
 */
using System.Collections.Generic;

public class GS2CGetPlayerCardGroupBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPlayerCardGroupBack(int attack, int power, int addcost, int lasttime, StCardGroup group)
	{
		this.attack = attack;
		this.power = power;
		this.addcost = addcost;
		this.lasttime = lasttime;
		this.group = group;
	}
	public GS2CGetPlayerCardGroupBack ()
	{
	}
	public void InitializeStruct()
	{
		// The guard keeps repeated calls from re-adding keys, which Dictionary.Add would reject
		// with an exception.
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("attack", "int");
		_elementDic.Add("power", "int");
		_elementDic.Add("addcost", "int");
		_elementDic.Add("lasttime", "int");
		_elementDic.Add("group", new StCardGroup());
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
	/// <summary>
	/// There are no list entries here, so every index returns null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int attack{
			get{
				// Unboxing needs an int in the entry, and the "int" placeholder string would fail
				// this cast.
				return (int)_elementDic["attack"];
			}
			set{
				elementDic["attack"] = value;
			}
		}
		public int power{
			get{
				return (int)_elementDic["power"];
			}
			set{
				elementDic["power"] = value;
			}
		}
		public int addcost{
			get{
				return (int)_elementDic["addcost"];
			}
			set{
				elementDic["addcost"] = value;
			}
		}
		public int lasttime{
			get{
				return (int)_elementDic["lasttime"];
			}
			set{
				elementDic["lasttime"] = value;
			}
		}
		public StCardGroup group{ 
			get{ 
				return (StCardGroup)_elementDic["group"];
			} 
			set{
				elementDic["group"] = value;
			}
		}

}

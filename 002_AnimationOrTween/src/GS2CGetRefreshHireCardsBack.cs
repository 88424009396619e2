/*
 * Stores num, a List<StHireCard> hirelist and weekcost in a lazily built dictionary with casting
 * properties. The list sits between the two ints in insertion order.
 */
using System.Collections.Generic;

public class GS2CGetRefreshHireCardsBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	/// <summary>
	/// The constructor assigns in parameter order, num first, which builds the defaults before each
	/// one is replaced.
	/// </summary>
	public GS2CGetRefreshHireCardsBack(int num, List<StHireCard> hirelist, int weekcost)
	{
		this.num = num;
		this.hirelist = hirelist;
		this.weekcost = weekcost;
	}
	public GS2CGetRefreshHireCardsBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("num", "int");
		_elementDic.Add("hirelist", new List<StHireCard>());
		_elementDic.Add("weekcost", "int");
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
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		// Index 1 is hirelist, the second key added. num at 0 and weekcost at 2 return null, like
		// any other index.
		case 1: 
			return new StHireCard(); 
		default : 
			return null; 
		}
	}
		public int num{
			get{
				return (int)_elementDic["num"];
			}
			set{
				elementDic["num"] = value;
			}
		}
		public List<StHireCard> hirelist{ 
			get{ 
				return (List<StHireCard>)_elementDic["hirelist"];
			} 
			set{
				elementDic["hirelist"] = value;
			}
		}
		public int weekcost{
			get{
				return (int)_elementDic["weekcost"];
			}
			set{
				elementDic["weekcost"] = value;
			}
		}

}

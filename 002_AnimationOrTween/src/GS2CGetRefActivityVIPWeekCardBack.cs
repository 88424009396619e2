/*
 * Holds costbeili, reftime, points and a List<StVIPWeekCard> rewardlist as dictionary entries
 * built on first use. Setters write through elementDic, so any assignment creates the dictionary.
 * Getters read the field directly and so need a prior setter or InitializeStruct call.
 */
using System.Collections.Generic;

public class GS2CGetRefActivityVIPWeekCardBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetRefActivityVIPWeekCardBack(int costbeili, int reftime, int points, List<StVIPWeekCard> rewardlist)
	{
		this.costbeili = costbeili;
		this.reftime = reftime;
		this.points = points;
		this.rewardlist = rewardlist;
	}
	public GS2CGetRefActivityVIPWeekCardBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("costbeili", "int");
		_elementDic.Add("reftime", "int");
		_elementDic.Add("points", "int");
		_elementDic.Add("rewardlist", new List<StVIPWeekCard>());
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
		// rewardlist was added fourth, so it sits at index 3. Indices 0 to 2 are ints and give
		// null.
		case 3: 
			return new StVIPWeekCard(); 
		default : 
			return null; 
		}
	}
		public int costbeili{
			get{
				return (int)_elementDic["costbeili"];
			}
			set{
				elementDic["costbeili"] = value;
			}
		}
		public int reftime{
			get{
				return (int)_elementDic["reftime"];
			}
			set{
				elementDic["reftime"] = value;
			}
		}
		public int points{
			get{
				// Unboxes the stored object, so the "int" placeholder makes this cast throw until
				// points is assigned.
				return (int)_elementDic["points"];
			}
			set{
				elementDic["points"] = value;
			}
		}
		public List<StVIPWeekCard> rewardlist{ 
			get{ 
				return (List<StVIPWeekCard>)_elementDic["rewardlist"];
			} 
			set{
				elementDic["rewardlist"] = value;
			}
		}

}

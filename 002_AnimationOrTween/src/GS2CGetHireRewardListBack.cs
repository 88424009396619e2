/*
 * Carries weekcost and a list of StHireReward in a name-keyed dictionary. Weekcost is seeded as
 * the string "int" and the list is seeded empty.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHireRewardListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHireRewardListBack (int weekcost, List<StHireReward> rewardlist)
	{

		this.weekcost = weekcost;
		this.rewardlist = rewardlist;
	}

	public GS2CGetHireRewardListBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("weekcost", "int");
		_elementDic.Add ("rewardlist", new List<StHireReward> ());

	}



	public Dictionary<string, object> elementDic {
		get {

			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}

	public IRemoteStruct CreateListValueST (int propIdx)
	{

		switch (propIdx) {
		
			// Index 1 matches rewardlist, second in InitializeStruct order; index 0 is the int
			// weekcost and gets null.
			case 1:
				return new StHireReward ();
				break;
		}

		return null;
	}


	public int weekcost {
		get { 
			return (int)_elementDic ["weekcost"];
		}
		set { 
			elementDic ["weekcost"] = value;
		}
	}

	public List<StHireReward> rewardlist {
		get { 
			return (List<StHireReward>)_elementDic ["rewardlist"];
		}
		set { 
			// Storing null here is accepted, and the getter then returns null rather than a list.
			elementDic ["rewardlist"] = value;
		}
	}

}

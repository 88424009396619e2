/*
 * Stores rank, honor and two typed lists in one dictionary keyed by field name, behind the
 * IRemoteStruct interface. InitializeStruct seeds each key once with a placeholder. The setters go
 * through elementDic, so the first write builds the dictionary. CreateListValueST supplies a blank
 * element for each list field, chosen by the field's position.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHegemonyRewardsBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHegemonyRewardsBack (int rank, int honor, List<StHegemonyReward> rewards, List<StHegemonyRange> ranges)
	{

		this.rank = rank;
		this.honor = honor;
		this.rewards = rewards;
		this.ranges = ranges;
	}

	public GS2CGetHegemonyRewardsBack ()
	{
	}

	public void InitializeStruct ()
	{

		// The guard stops a second call from replacing the dictionary and discarding values
		// already stored.
		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		// Int fields are seeded with the marker string "int", so reading rank before it is set
		// fails the (int) cast.
		_elementDic.Add ("rank", "int");
		_elementDic.Add ("honor", "int");
		_elementDic.Add ("rewards", new List<StHegemonyReward> ());
		_elementDic.Add ("ranges", new List<StHegemonyRange> ());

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
		
			// Index 2 is the third key added in InitializeStruct, rewards; index 3 is ranges.
			case 2:
				return new StHegemonyReward ();
				break;
			case 3:
				return new StHegemonyRange ();
				break;
		}

		return null;
	}


	public int rank {
		get { 
			return (int)_elementDic ["rank"];
		}
		set { 
			elementDic ["rank"] = value;
		}
	}

	public int honor {
		get { 
			return (int)_elementDic ["honor"];
		}
		set { 
			elementDic ["honor"] = value;
		}
	}

	public List<StHegemonyReward> rewards {
		get { 
			return (List<StHegemonyReward>)_elementDic ["rewards"];
		}
		set { 
			elementDic ["rewards"] = value;
		}
	}

	public List<StHegemonyRange> ranges {
		get { 
			return (List<StHegemonyRange>)_elementDic ["ranges"];
		}
		set { 
			elementDic ["ranges"] = value;
		}
	}

}

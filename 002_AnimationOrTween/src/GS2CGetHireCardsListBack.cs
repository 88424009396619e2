/*
 * Holds num, a list of StHireCard, weekcost and hiretype in a dictionary keyed by field name. The
 * four-argument constructor fills it through the setters, and each setter seeds the dictionary if
 * needed. The empty constructor leaves the dictionary null until the first write or elementDic
 * read.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHireCardsListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHireCardsListBack (int num, List<StHireCard> hirelist, int weekcost, int hiretype)
	{

		this.num = num;
		this.hirelist = hirelist;
		this.weekcost = weekcost;
		this.hiretype = hiretype;
	}

	public GS2CGetHireCardsListBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("num", "int");
		// The list is seeded empty, so once the dictionary exists hirelist reads as an empty list,
		// not null.
		_elementDic.Add ("hirelist", new List<StHireCard> ());
		_elementDic.Add ("weekcost", "int");
		_elementDic.Add ("hiretype", "int");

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
		
			// Index 1 is hirelist, the second of the four keys added in InitializeStruct.
			case 1:
				return new StHireCard ();
				break;
		}

		return null;
	}


	public int num {
		get { 
			return (int)_elementDic ["num"];
		}
		set { 
			elementDic ["num"] = value;
		}
	}

	public List<StHireCard> hirelist {
		get { 
			return (List<StHireCard>)_elementDic ["hirelist"];
		}
		set { 
			elementDic ["hirelist"] = value;
		}
	}

	public int weekcost {
		get { 
			return (int)_elementDic ["weekcost"];
		}
		set { 
			elementDic ["weekcost"] = value;
		}
	}

	public int hiretype {
		get { 
			return (int)_elementDic ["hiretype"];
		}
		set { 
			elementDic ["hiretype"] = value;
		}
	}

}

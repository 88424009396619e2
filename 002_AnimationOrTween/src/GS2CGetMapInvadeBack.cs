/*
 * Holds a list of StInvade under "invadeList", and the dictionary is seeded once.
 * CreateListValueST gives a new StInvade for index 0, the list's position.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMapInvadeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMapInvadeBack (List<StInvade> invadeList)
	{

		// The setter stores the caller's list object itself, seeding the dictionary first when the
		// instance is new.
		this.invadeList = invadeList;
	}

	public GS2CGetMapInvadeBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("invadeList", new List<StInvade> ());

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
		
			case 0:
				return new StInvade ();
				break;
		}

		return null;
	}


	public List<StInvade> invadeList {
		get { 
			return (List<StInvade>)_elementDic ["invadeList"];
		}
		set { 
			elementDic ["invadeList"] = value;
		}
	}

}

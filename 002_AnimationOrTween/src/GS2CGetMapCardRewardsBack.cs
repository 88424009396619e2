/*
 * Holds one int, cardId, in a dictionary keyed by field name, built once by InitializeStruct and
 * reached through elementDic.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMapCardRewardsBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMapCardRewardsBack (int cardId)
	{

		this.cardId = cardId;
	}

	public GS2CGetMapCardRewardsBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		// Placeholder only: cardId's cast fails until a real int replaces this string.
		_elementDic.Add ("cardId", "int");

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

		// There is no list field, so every index yields null.
		switch (propIdx) {
		
		}

		return null;
	}


	public int cardId {
		get { 
			return (int)_elementDic ["cardId"];
		}
		set { 
			elementDic ["cardId"] = value;
		}
	}

}

/*
 * Wraps a single int, id, stored under the key "id" in a dictionary that InitializeStruct seeds
 * once.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHireRewardBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHireRewardBack (int id)
	{

		this.id = id;
	}

	public GS2CGetHireRewardBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("id", "int");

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
		
		}

		return null;
	}


	public int id {
		get { 
			return (int)_elementDic ["id"];
		}
		set { 
			// Replaces the placeholder or an earlier value; going through elementDic lets this
			// work even before any initialization.
			elementDic ["id"] = value;
		}
	}

}

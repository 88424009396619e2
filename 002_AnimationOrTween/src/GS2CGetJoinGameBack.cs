/*
 * Holds a single int, pvpId, in a dictionary keyed by field name, built lazily on the first write
 * or elementDic read.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetJoinGameBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetJoinGameBack (int pvpId)
	{

		this.pvpId = pvpId;
	}

	public GS2CGetJoinGameBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("pvpId", "int");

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


	public int pvpId {
		get { 
			// Reads _elementDic directly without seeding, so it depends on an earlier write or
			// elementDic access.
			return (int)_elementDic ["pvpId"];
		}
		set { 
			elementDic ["pvpId"] = value;
		}
	}

}

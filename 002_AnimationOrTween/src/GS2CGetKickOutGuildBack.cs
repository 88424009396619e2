/*
 * Holds one int, id, in a name-keyed dictionary; the one-argument constructor stores it through
 * the setter, which seeds the dictionary first.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetKickOutGuildBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetKickOutGuildBack (int id)
	{

		this.id = id;
	}

	public GS2CGetKickOutGuildBack ()
	{
	}

	public void InitializeStruct ()
	{

		// Returning early keeps values already stored from being thrown away with a fresh
		// dictionary.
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
			elementDic ["id"] = value;
		}
	}

}

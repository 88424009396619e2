/*
 * Carries two ints, honornum and ctime, in a dictionary keyed by field name and seeded once with
 * "int" placeholders.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMarketExChangeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMarketExChangeBack (int honornum, int ctime)
	{

		// Each assignment goes through a setter; the first one builds the dictionary through
		// elementDic, and the second finds it ready.
		this.honornum = honornum;
		this.ctime = ctime;
	}

	public GS2CGetMarketExChangeBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("honornum", "int");
		_elementDic.Add ("ctime", "int");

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


	public int honornum {
		get { 
			return (int)_elementDic ["honornum"];
		}
		set { 
			elementDic ["honornum"] = value;
		}
	}

	public int ctime {
		get { 
			// Fails unless ctime was assigned, either by the constructor or by the setter.
			return (int)_elementDic ["ctime"];
		}
		set { 
			elementDic ["ctime"] = value;
		}
	}

}

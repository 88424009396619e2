/*
 * Stores hireJinbi and hireYuanjia as boxed ints in a dictionary keyed by those names, seeded once
 * through InitializeStruct.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHireCardBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHireCardBack (int hireJinbi, int hireYuanjia)
	{

		this.hireJinbi = hireJinbi;
		this.hireYuanjia = hireYuanjia;
	}

	public GS2CGetHireCardBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("hireJinbi", "int");
		_elementDic.Add ("hireYuanjia", "int");

	}



	public Dictionary<string, object> elementDic {
		get {

			// Lazy seeding lives here and not in the getters below, so only writes and direct
			// elementDic reads create the dictionary.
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


	public int hireJinbi {
		get { 
			// Unboxes the stored object; a value that is not an int, such as the seed string,
			// throws InvalidCastException.
			return (int)_elementDic ["hireJinbi"];
		}
		set { 
			elementDic ["hireJinbi"] = value;
		}
	}

	public int hireYuanjia {
		get { 
			return (int)_elementDic ["hireYuanjia"];
		}
		set { 
			elementDic ["hireYuanjia"] = value;
		}
	}

}

/*
 * Holds one int, evoPoint, in a dictionary keyed by field name, seeded once with the string "int"
 * by InitializeStruct.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMatBreakBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMatBreakBack (int evoPoint)
	{

		this.evoPoint = evoPoint;
	}

	public GS2CGetMatBreakBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("evoPoint", "int");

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


	public int evoPoint {
		get { 
			// Unboxes the stored value; it throws if the dictionary is unbuilt or evoPoint still
			// holds the seed string.
			return (int)_elementDic ["evoPoint"];
		}
		set { 
			elementDic ["evoPoint"] = value;
		}
	}

}

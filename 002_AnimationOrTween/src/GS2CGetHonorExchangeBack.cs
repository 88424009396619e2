/*
 * Holds one int, id, in a dictionary keyed by field name; CreateListValueST returns null for every
 * index because there is no list field.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHonorExchangeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHonorExchangeBack (int id)
	{

		this.id = id;
	}

	public GS2CGetHonorExchangeBack ()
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
			// Throws if the dictionary was never created or if id still holds its "int" seed.
			return (int)_elementDic ["id"];
		}
		set { 
			elementDic ["id"] = value;
		}
	}

}

/*
 * Holds a list of StLifeCard under "lifecard", seeded empty, and supplies a blank StLifeCard for
 * list index 0 through CreateListValueST.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetLifeCardListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetLifeCardListBack (List<StLifeCard> lifecard)
	{

		this.lifecard = lifecard;
	}

	public GS2CGetLifeCardListBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("lifecard", new List<StLifeCard> ());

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
				// Each call returns a new instance, so every list element gets its own object.
				return new StLifeCard ();
				break;
		}

		return null;
	}


	public List<StLifeCard> lifecard {
		get { 
			// Returns the list object held in the dictionary itself, so changes made to it show in
			// the stored field.
			return (List<StLifeCard>)_elementDic ["lifecard"];
		}
		set { 
			elementDic ["lifecard"] = value;
		}
	}

}

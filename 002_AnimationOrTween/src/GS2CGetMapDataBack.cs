/*
 * Carries a list of StMap under "mapList", seeded empty. CreateListValueST makes a new StMap for
 * index 0 and returns null for any other index.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMapDataBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMapDataBack (List<StMap> mapList)
	{

		this.mapList = mapList;
	}

	public GS2CGetMapDataBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("mapList", new List<StMap> ());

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
				return new StMap ();
				break;
		}

		return null;
	}


	public List<StMap> mapList {
		get { 
			// Returns the stored list itself, so adding to it changes this object's mapList.
			return (List<StMap>)_elementDic ["mapList"];
		}
		set { 
			elementDic ["mapList"] = value;
		}
	}

}

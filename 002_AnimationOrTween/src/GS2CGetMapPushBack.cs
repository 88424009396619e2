/*
 * Holds a list of plain ints under "mapList", seeded empty when the dictionary is first built.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMapPushBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMapPushBack (List<int> mapList)
	{

		this.mapList = mapList;
	}

	public GS2CGetMapPushBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("mapList", new List<int> ());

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

		// The list holds ints, not IRemoteStruct elements, so no index, including 0, gets an
		// element and the result is always null.
		switch (propIdx) {
		
		}

		return null;
	}


	public List<int> mapList {
		get { 
			return (List<int>)_elementDic ["mapList"];
		}
		set { 
			elementDic ["mapList"] = value;
		}
	}

}

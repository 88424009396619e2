/*
 * Carries a list of StHonorCard under "honorList", seeded as an empty list. CreateListValueST
 * builds a new StHonorCard for index 0.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHonorStoreBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHonorStoreBack (List<StHonorCard> honorList)
	{

		this.honorList = honorList;
	}

	public GS2CGetHonorStoreBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		// Seeding an empty list lets callers add to honorList right after initialization without a
		// null check.
		_elementDic.Add ("honorList", new List<StHonorCard> ());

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
				return new StHonorCard ();
				break;
		}

		return null;
	}


	public List<StHonorCard> honorList {
		get { 
			// Casts the stored object; a non-list value written into the public dictionary
			// directly would make this throw.
			return (List<StHonorCard>)_elementDic ["honorList"];
		}
		set { 
			elementDic ["honorList"] = value;
		}
	}

}

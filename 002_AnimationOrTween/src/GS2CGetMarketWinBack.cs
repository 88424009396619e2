/*
 * Wraps one StMarket under "market", seeded with a new StMarket so the getter returns an object
 * once the dictionary exists.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMarketWinBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMarketWinBack (StMarket market)
	{

		this.market = market;
	}

	public GS2CGetMarketWinBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("market", new StMarket (  ));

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

		// market is a single struct, not a list, so null is returned for all indexes.
		switch (propIdx) {
		
		}

		return null;
	}


	public StMarket market {
		get { 
			return (StMarket)_elementDic ["market"];
		}
		set { 
			elementDic ["market"] = value;
		}
	}

}

/*
 * Wraps one StMobility under the key "energy", seeded with a new instance when the dictionary is
 * first built.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMapBattleBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMapBattleBack (StMobility energy)
	{

		this.energy = energy;
	}

	public GS2CGetMapBattleBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("energy", new StMobility (  ));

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


	public StMobility energy {
		get { 
			// Throws NullReferenceException if neither the setter nor elementDic has run yet,
			// since this getter does not seed.
			return (StMobility)_elementDic ["energy"];
		}
		set { 
			elementDic ["energy"] = value;
		}
	}

}

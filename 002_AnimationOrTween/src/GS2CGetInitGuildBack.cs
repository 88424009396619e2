/*
 * Holds three nested structs, StMyGuildInfo, StGuildBuildNeed and StDonate, in a dictionary keyed
 * by field name. Each key is seeded with a freshly constructed instance. After initialization the
 * getters therefore return real objects even before the setters run.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetInitGuildBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetInitGuildBack (StMyGuildInfo myguild, StGuildBuildNeed stneed, StDonate stdonate)
	{

		this.myguild = myguild;
		this.stneed = stneed;
		this.stdonate = stdonate;
	}

	public GS2CGetInitGuildBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		// These seeded instances are created here for this object alone; the setters replace them
		// with the caller's instances.
		_elementDic.Add ("myguild", new StMyGuildInfo (  ));
		_elementDic.Add ("stneed", new StGuildBuildNeed (  ));
		_elementDic.Add ("stdonate", new StDonate (  ));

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

		// Nested single structs are not list fields, so no index produces an element.
		switch (propIdx) {
		
		}

		return null;
	}


	public StMyGuildInfo myguild {
		get { 
			return (StMyGuildInfo)_elementDic ["myguild"];
		}
		set { 
			elementDic ["myguild"] = value;
		}
	}

	public StGuildBuildNeed stneed {
		get { 
			return (StGuildBuildNeed)_elementDic ["stneed"];
		}
		set { 
			elementDic ["stneed"] = value;
		}
	}

	public StDonate stdonate {
		get { 
			return (StDonate)_elementDic ["stdonate"];
		}
		set { 
			elementDic ["stdonate"] = value;
		}
	}

}

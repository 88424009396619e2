/*
 * Carries an int avatar and a string motto in a name-keyed dictionary, seeded with the type-name
 * strings "int" and "string".
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetManageGuildBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetManageGuildBack (int avatar, string motto)
	{

		this.avatar = avatar;
		this.motto = motto;
	}

	public GS2CGetManageGuildBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("avatar", "int");
		_elementDic.Add ("motto", "string");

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

		// Neither field is a list, so null is returned for every index.
		switch (propIdx) {
		
		}

		return null;
	}


	public int avatar {
		get { 
			return (int)_elementDic ["avatar"];
		}
		set { 
			elementDic ["avatar"] = value;
		}
	}

	public string motto {
		get { 
			// Until motto is assigned, this returns the seed text "string", whereas avatar's
			// getter throws on its unassigned seed.
			return (string)_elementDic ["motto"];
		}
		set { 
			elementDic ["motto"] = value;
		}
	}

}

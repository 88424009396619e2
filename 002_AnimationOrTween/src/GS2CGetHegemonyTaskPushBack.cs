/*
 * Carries two ints, id and rank, in a name-keyed dictionary; the constructor's setters trigger its
 * lazy seeding through elementDic.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHegemonyTaskPushBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHegemonyTaskPushBack (int id, int rank)
	{

		this.id = id;
		this.rank = rank;
	}

	public GS2CGetHegemonyTaskPushBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		// The "int" string is only a placeholder; until a real value is stored, the id getter's
		// cast throws.
		_elementDic.Add ("id", "int");
		_elementDic.Add ("rank", "int");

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

		// No field is a list, so every index falls through to null.
		switch (propIdx) {
		
		}

		return null;
	}


	public int id {
		get { 
			return (int)_elementDic ["id"];
		}
		set { 
			elementDic ["id"] = value;
		}
	}

	public int rank {
		get { 
			return (int)_elementDic ["rank"];
		}
		set { 
			elementDic ["rank"] = value;
		}
	}

}

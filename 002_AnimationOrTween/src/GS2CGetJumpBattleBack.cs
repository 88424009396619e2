/*
 * Carries Id, des, costbeili and time, all stored in one dictionary keyed by field name; des is
 * the only string field.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetJumpBattleBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetJumpBattleBack (int Id, string des, int costbeili, int time)
	{

		this.Id = Id;
		this.des = des;
		this.costbeili = costbeili;
		this.time = time;
	}

	public GS2CGetJumpBattleBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("Id", "int");
		// The string field is seeded with the marker "string", so reading des before it is set
		// returns that text instead of failing, unlike the int fields.
		_elementDic.Add ("des", "string");
		_elementDic.Add ("costbeili", "int");
		_elementDic.Add ("time", "int");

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

		// None of the four fields is a list, so every index returns null.
		switch (propIdx) {
		
		}

		return null;
	}


	public int Id {
		get { 
			return (int)_elementDic ["Id"];
		}
		set { 
			elementDic ["Id"] = value;
		}
	}

	public string des {
		get { 
			return (string)_elementDic ["des"];
		}
		set { 
			elementDic ["des"] = value;
		}
	}

	public int costbeili {
		get { 
			return (int)_elementDic ["costbeili"];
		}
		set { 
			elementDic ["costbeili"] = value;
		}
	}

	public int time {
		get { 
			return (int)_elementDic ["time"];
		}
		set { 
			elementDic ["time"] = value;
		}
	}

}

/*
 * Holds one list of StHegemonySchedule entries under the key "htime", seeded empty on first access
 * of elementDic. CreateListValueST returns a new StHegemonySchedule for index 0 and null for any
 * other index.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetHegemonyScheduleBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetHegemonyScheduleBack (List<StHegemonySchedule> htime)
	{

		this.htime = htime;
	}

	public GS2CGetHegemonyScheduleBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("htime", new List<StHegemonySchedule> ());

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
				return new StHegemonySchedule ();
				break;
		}

		return null;
	}


	public List<StHegemonySchedule> htime {
		get { 
			// Reads the raw field, so on an instance built with the empty constructor and never
			// written, this throws a NullReferenceException.
			return (List<StHegemonySchedule>)_elementDic ["htime"];
		}
		set { 
			elementDic ["htime"] = value;
		}
	}

}

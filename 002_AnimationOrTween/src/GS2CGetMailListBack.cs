/*
 * Holds a list of StMail under "mailList". InitializeStruct seeds it empty, and CreateListValueST
 * returns a new StMail for index 0, the list's position.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetMailListBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetMailListBack (List<StMail> mailList)
	{

		this.mailList = mailList;
	}

	public GS2CGetMailListBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("mailList", new List<StMail> ());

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
				return new StMail ();
				break;
		}

		return null;
	}


	public List<StMail> mailList {
		get { 
			return (List<StMail>)_elementDic ["mailList"];
		}
		set { 
			// Replaces the whole list object rather than copying into the seeded one.
			elementDic ["mailList"] = value;
		}
	}

}

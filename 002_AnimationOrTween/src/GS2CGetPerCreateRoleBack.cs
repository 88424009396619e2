/*
 * Stores cId and Ids in a lazily built dictionary whose typed properties cast the stored objects
 * back out.
 */
using System.Collections.Generic;

public class GS2CGetPerCreateRoleBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPerCreateRoleBack(int cId, List<int> Ids)
	{
		this.cId = cId;
		this.Ids = Ids;
	}
	public GS2CGetPerCreateRoleBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		// The string "int" is only a placeholder, so the cId getter's int cast succeeds only after
		// a real int has been assigned.
		_elementDic.Add("cId", "int");
		_elementDic.Add("Ids", new List<int>());
	}
	public Dictionary<string, object> elementDic
	{ 
		get  
		{
			if(_elementDic == null)
			{
				InitializeStruct(); 
			}
			return _elementDic;
		}
	}
	/// <summary>
	/// Ids holds plain ints, so no index produces an element.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int cId{
			get{
				return (int)_elementDic["cId"];
			}
			set{
				elementDic["cId"] = value;
			}
		}
		public List<int> Ids{ 
			get{ 
				return (List<int>)_elementDic["Ids"];
			} 
			set{
				elementDic["Ids"] = value;
			}
		}

}

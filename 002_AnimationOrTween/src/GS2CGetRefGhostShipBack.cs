/*
 * Holds one StGhostShipPush under the key ship. InitializeStruct seeds it with a new instance, and
 * the constructor's argument replaces it.
 */
using System.Collections.Generic;

public class GS2CGetRefGhostShipBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetRefGhostShipBack(StGhostShipPush ship)
	{
		this.ship = ship;
	}
	public GS2CGetRefGhostShipBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("ship", new StGhostShipPush());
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
	/// ship is a single object, not a list, so no index yields an element.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public StGhostShipPush ship{ 
			get{ 
				return (StGhostShipPush)_elementDic["ship"];
			} 
			set{
				elementDic["ship"] = value;
			}
		}

}

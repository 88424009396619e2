/*
 * Holds one nested StGhostShipPush under "ship" in a dictionary created on first use, and the
 * typed property casts the entry back to that struct.
 */
using System.Collections.Generic;

public class GS2CGetCurGhostShipPushBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCurGhostShipPushBack(StGhostShipPush ship)
		{
			this.ship = ship;
		}
		
		public GS2CGetCurGhostShipPushBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Seeded with a new empty StGhostShipPush, so ship reads as that object until
		      // replaced.
		      _elementDic.Add("ship", new StGhostShipPush());
		}

		public Dictionary<string,  object> elementDic
		{
		      get
			{
				if (_elementDic == null)
				{
					InitializeStruct();
				}
				return _elementDic;
			}
		}
			
		public IRemoteStruct CreateListValueST(int propIdx)
		{
			switch (propIdx)
			{
				// ship is not a list, so no index maps to an element type.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public StGhostShipPush  ship 
      {
            get 
            { 
            return (StGhostShipPush) _elementDic["ship"]; 
            }
				set      
               { 
				elementDic["ship"] = value; 
				}
      }

		 	 
      
}

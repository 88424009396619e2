/*
 * Keeps a list of StChest records under "chests" in a dictionary built on first use.
 * CreateListValueST hands out blank StChest objects for each element to be filled.
 */
using System.Collections.Generic;

public class GS2CGetChestListBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetChestListBack(List< StChest> chests)
		{
			this.chests = chests;
		}
		
		public GS2CGetChestListBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Because an empty list is seeded, the getter returns zero items until the list is
		      // replaced.
		      _elementDic.Add("chests", new List<StChest>());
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
				// Index 0 is the chests entry's position; any other index returns null.
				case 0:
					return new StChest();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StChest>  chests 
      {
            get 
            { 
            return (List< StChest>) _elementDic["chests"]; 
            }
				set      
               { 
				elementDic["chests"] = value; 
				}
      }

		 	 
      
}

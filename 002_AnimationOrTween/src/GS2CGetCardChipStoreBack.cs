/*
 * Carries a list of StChipStore entries under "chipList". The dictionary appears on first
 * elementDic access, and CreateListValueST hands a caller blank elements for that list.
 */
using System.Collections.Generic;

public class GS2CGetCardChipStoreBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardChipStoreBack(List< StChipStore> chipList)
		{
			this.chipList = chipList;
		}
		
		public GS2CGetCardChipStoreBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Seeded with an empty list, so chipList reads as zero items after initialization
		      // instead of null.
		      _elementDic.Add("chipList", new List<StChipStore>());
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
				// chipList is the only entry, at position 0, so index 0 yields a new StChipStore;
				// any other index gives null.
				case 0:
					return new StChipStore();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StChipStore>  chipList 
      {
            get 
            { 
            return (List< StChipStore>) _elementDic["chipList"]; 
            }
				set      
               { 
				elementDic["chipList"] = value; 
				}
      }

		 	 
      
}

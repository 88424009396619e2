/*
 * Holds one nested StChipStore under the key "chip" in a dictionary created on first use, so other
 * code can reach the nested struct by key.
 */
using System.Collections.Generic;

public class GS2CGetCardChipExchangeBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardChipExchangeBack(StChipStore chip)
		{
			this.chip = chip;
		}
		
		public GS2CGetCardChipExchangeBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Unlike int entries, this starts as a real empty StChipStore, so reading chip right
		      // after initialization yields that object rather than failing a cast.
		      _elementDic.Add("chip", new StChipStore());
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
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public StChipStore  chip 
      {
            get 
            { 
            return (StChipStore) _elementDic["chip"]; 
            }
				set      
               { 
				// Stores the reference as given; a null argument replaces the seeded object with
				// null.
				elementDic["chip"] = value; 
				}
      }

		 	 
      
}

/*
 * Wraps a single cost value in a string-keyed dictionary created on first use, so other code can
 * reach it by key while callers use the typed cost property.
 */
using System.Collections.Generic;

public class GS2CGetBuyCostBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetBuyCostBack(int cost)
		{
			this.cost = cost;
		}
		
		public GS2CGetBuyCostBack()
		{
		}
		
		public void InitializeStruct()
		{
		      // Returns early once the dictionary exists, so repeated calls keep earlier values
		      // instead of reseeding them.
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      _elementDic.Add("cost", "int");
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
			// No member is a list, so every index falls through to null.
			switch (propIdx)
			{
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  cost 
      {
            get 
            { 
            return (int) _elementDic["cost"]; 
            }
				set      
               { 
				elementDic["cost"] = value; 
				}
      }

		 	 
      
}

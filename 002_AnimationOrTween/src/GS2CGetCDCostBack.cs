/*
 * Wraps one int named beili in a dictionary that elementDic creates on first use, seeds with a
 * type name and the typed getter unboxes.
 */
using System.Collections.Generic;

public class GS2CGetCDCostBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCDCostBack(int beili)
		{
			this.beili = beili;
		}
		
		public GS2CGetCDCostBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // The seeded "int" string makes the getter throw an invalid cast if beili is read
		      // before it has been set.
		      _elementDic.Add("beili", "int");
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
				// Returns null for any index, since no member is a list.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  beili 
      {
            get 
            { 
            return (int) _elementDic["beili"]; 
            }
				set      
               { 
				elementDic["beili"] = value; 
				}
      }

		 	 
      
}

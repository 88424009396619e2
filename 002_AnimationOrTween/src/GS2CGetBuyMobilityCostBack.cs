/*
 * Keeps two ints, times and cost, as dictionary entries keyed by name, created on first elementDic
 * access. The typed properties unbox the stored objects, and the constructor with arguments sets
 * both.
 */
using System.Collections.Generic;

public class GS2CGetBuyMobilityCostBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetBuyMobilityCostBack(int times, int cost)
		{
			this.times = times;
			this.cost = cost;
		}
		
		public GS2CGetBuyMobilityCostBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // times is entry 0 and cost entry 1, which are the positions CreateListValueST
		      // indexes count, though neither entry is a list.
		      _elementDic.Add("times", "int");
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
			switch (propIdx)
			{
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  times 
      {
            get 
            { 
            return (int) _elementDic["times"]; 
            }
				set      
               { 
				// Writing through elementDic means a set works on a fresh parameterless instance,
				// unlike the getter.
				elementDic["times"] = value; 
				}
      }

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

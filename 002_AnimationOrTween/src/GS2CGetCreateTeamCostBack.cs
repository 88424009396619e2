/*
 * Holds two ints, coin and rmb, stored boxed under their names in a dictionary that elementDic
 * creates on first access. The constructor with arguments sets both.
 */
using System.Collections.Generic;

public class GS2CGetCreateTeamCostBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCreateTeamCostBack(int coin, int rmb)
		{
			this.coin = coin;
			this.rmb = rmb;
		}
		
		public GS2CGetCreateTeamCostBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // coin is entry 0 and rmb entry 1; both start as the text "int" and need a value
		      // before their getters can unbox them.
		      _elementDic.Add("coin", "int");
		      _elementDic.Add("rmb", "int");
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
				// Neither entry is a list, so every index returns null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  coin 
      {
            get 
            { 
            return (int) _elementDic["coin"]; 
            }
				set      
               { 
				elementDic["coin"] = value; 
				}
      }

      public int  rmb 
      {
            get 
            { 
            // Reads the field, not elementDic, so the dictionary must exist before this getter
            // runs.
            return (int) _elementDic["rmb"]; 
            }
				set      
               { 
				elementDic["rmb"] = value; 
				}
      }

		 	 
      
}

/*
 * Holds three ints, fragment, hls and cost, as boxed dictionary entries keyed by name. elementDic
 * builds the dictionary on first use, and the constructor with arguments fills all three.
 */
using System.Collections.Generic;

public class GS2CGetCardReplaceCostBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardReplaceCostBack(int fragment, int hls, int cost)
		{
			this.fragment = fragment;
			this.hls = hls;
			this.cost = cost;
		}
		
		public GS2CGetCardReplaceCostBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Entries are seeded in the order fragment, hls, cost, each holding the text "int"
		      // until assigned; after new GS2CGetCardReplaceCostBack(3, 5, 7), for example, the
		      // getters return 3, 5 and 7.
		      _elementDic.Add("fragment", "int");
		      _elementDic.Add("hls", "int");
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
			// No member is a list, so every index yields null.
			switch (propIdx)
			{
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  fragment 
      {
            get 
            { 
            return (int) _elementDic["fragment"]; 
            }
				set      
               { 
				elementDic["fragment"] = value; 
				}
      }

      public int  hls 
      {
            get 
            { 
            return (int) _elementDic["hls"]; 
            }
				set      
               { 
				elementDic["hls"] = value; 
				}
      }

      public int  cost 
      {
            get 
            { 
            return (int) _elementDic["cost"]; 
            }
				// Setting cost alone on a parameterless instance creates the dictionary, leaving
				// fragment and hls as their seeded strings.
				set      
               { 
				elementDic["cost"] = value; 
				}
      }

		 	 
      
}

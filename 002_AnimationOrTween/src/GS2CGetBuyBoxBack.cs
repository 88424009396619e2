/*
 * Holds a reply with an int buyNum and a list of StRewardList entries in a string-keyed
 * dictionary, which the IRemoteStruct members expose so other code can read or fill it by key. The
 * dictionary is built on the first elementDic access or property set, and the typed properties
 * cast the stored objects back.
 */
using System.Collections.Generic;

public class GS2CGetBuyBoxBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		/// <summary>
		/// Each setter goes through elementDic, so the first assignment creates the dictionary and
		/// then overwrites its seeded entry.
		/// </summary>
		public GS2CGetBuyBoxBack(int buyNum, List< StRewardList> rewardList)
		{
			this.buyNum = buyNum;
			this.rewardList = rewardList;
		}
		
		public GS2CGetBuyBoxBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Until buyNum is set, this entry holds the text "int" rather than a number, so the
		      // getter's unboxing cast only succeeds after an assignment.
		      _elementDic.Add("buyNum", "int");
		      _elementDic.Add("rewardList", new List<StRewardList>());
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
				// Index 1 is rewardList's position among the entries added in InitializeStruct
				// (buyNum is 0), so the caller gets a blank StRewardList per element; any other
				// index returns null.
				case 1:
					return new StRewardList();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  buyNum 
      {
            get 
            { 
            // Reads the field rather than elementDic, so the dictionary must already exist; after
            // the parameterless constructor alone it is still null.
            return (int) _elementDic["buyNum"]; 
            }
				set      
               { 
				elementDic["buyNum"] = value; 
				}
      }

      public List< StRewardList>  rewardList 
      {
            get 
            { 
            return (List< StRewardList>) _elementDic["rewardList"]; 
            }
				set      
               { 
				elementDic["rewardList"] = value; 
				}
      }

		 	 
      
}

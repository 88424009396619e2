/*
 * Holds a list of StCostCard records under "costcardlist" in a dictionary created on first use.
 * CreateListValueST supplies blank StCostCard elements for a caller to fill.
 */
using System.Collections.Generic;

public class GS2CGetCostCardBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCostCardBack(List< StCostCard> costcardlist)
		{
			this.costcardlist = costcardlist;
		}
		
		public GS2CGetCostCardBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // The seeded empty list lets costcardlist be read as zero items before any
		      // assignment.
		      _elementDic.Add("costcardlist", new List<StCostCard>());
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
				// costcardlist is entry 0, hence case 0; other indexes give null.
				case 0:
					return new StCostCard();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StCostCard>  costcardlist 
      {
            get 
            { 
            return (List< StCostCard>) _elementDic["costcardlist"]; 
            }
				set      
               { 
				elementDic["costcardlist"] = value; 
				}
      }

		 	 
      
}

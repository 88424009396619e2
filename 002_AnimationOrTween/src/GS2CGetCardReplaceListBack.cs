/*
 * Carries a list of StCardReplacelist entries under "cardlists" in a dictionary that elementDic
 * builds on first use. CreateListValueST gives a caller a blank element for that list.
 */
using System.Collections.Generic;

public class GS2CGetCardReplaceListBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardReplaceListBack(List< StCardReplacelist> cardlists)
		{
			this.cardlists = cardlists;
		}
		
		public GS2CGetCardReplaceListBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // An empty list is seeded, so the getter returns zero items before any assignment
		      // rather than failing.
		      _elementDic.Add("cardlists", new List<StCardReplacelist>());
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
				// cardlists is entry 0, so index 0 yields a new StCardReplacelist; all others give
				// null.
				case 0:
					return new StCardReplacelist();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StCardReplacelist>  cardlists 
      {
            get 
            { 
            return (List< StCardReplacelist>) _elementDic["cardlists"]; 
            }
				set      
               { 
				elementDic["cardlists"] = value; 
				}
      }

		 	 
      
}

/*
 * Groups two nested structs, a StBaseCard under "cards" and a StCardEvoNeeds under "evoNeeds", in
 * a dictionary built on first use. The typed properties cast each entry back to its struct type.
 */
using System.Collections.Generic;

public class GS2CGetCardEvoBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		/// <summary>
		/// Both assignments pass through elementDic, so the first one builds the dictionary with
		/// fresh empty structs that these values then overwrite.
		/// </summary>
		public GS2CGetCardEvoBack(StBaseCard cards, StCardEvoNeeds evoNeeds)
		{
			this.cards = cards;
			this.evoNeeds = evoNeeds;
		}
		
		public GS2CGetCardEvoBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // cards holds a single StBaseCard object, not a list, so CreateListValueST has no
		      // case for it.
		      _elementDic.Add("cards", new StBaseCard());
		      _elementDic.Add("evoNeeds", new StCardEvoNeeds());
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
				// Neither entry is a list, so all indexes give null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public StBaseCard  cards 
      {
            get 
            { 
            return (StBaseCard) _elementDic["cards"]; 
            }
				set      
               { 
				elementDic["cards"] = value; 
				}
      }

      public StCardEvoNeeds  evoNeeds 
      {
            get 
            { 
            return (StCardEvoNeeds) _elementDic["evoNeeds"]; 
            }
				set      
               { 
				elementDic["evoNeeds"] = value; 
				}
      }

		 	 
      
}

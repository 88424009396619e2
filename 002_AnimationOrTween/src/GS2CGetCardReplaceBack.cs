/*
 * Carries five values under separate keys: an int cd, a StCardReplace list, a single StBaseCard
 * and two int lists. The constructor with arguments writes each through its setter. The first
 * setter builds the dictionary with seeded entries, and the later ones overwrite theirs.
 * CreateListValueST covers only the one list whose elements are structs, picked by that entry's
 * position.
 */
using System.Collections.Generic;

public class GS2CGetCardReplaceBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardReplaceBack(int cd, List< StCardReplace> replacelist, StBaseCard cardvo, List< int> cards, List< int> needlist)
		{
			this.cd = cd;
			this.replacelist = replacelist;
			this.cardvo = cardvo;
			this.cards = cards;
			this.needlist = needlist;
		}
		
		public GS2CGetCardReplaceBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Entry order is cd 0, replacelist 1, cardvo 2, cards 3 and needlist 4; the
		      // list-element indexes in CreateListValueST follow these positions.
		      _elementDic.Add("cd", "int");
		      _elementDic.Add("replacelist", new List<StCardReplace>());
		      _elementDic.Add("cardvo", new StBaseCard());
		      _elementDic.Add("cards", new List<int>());
		      _elementDic.Add("needlist", new List<int>());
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
				// Index 1 is replacelist. Indexes 3 and 4 are also lists, but of ints, so they
				// fall to default and return null.
				case 1:
					return new StCardReplace();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  cd 
      {
            get 
            { 
            // Reads _elementDic without creating it, so the dictionary must exist first, and the
            // seeded "int" must be replaced before this cast succeeds.
            return (int) _elementDic["cd"]; 
            }
				set      
               { 
				elementDic["cd"] = value; 
				}
      }

      public List< StCardReplace>  replacelist 
      {
            get 
            { 
            return (List< StCardReplace>) _elementDic["replacelist"]; 
            }
				set      
               { 
				elementDic["replacelist"] = value; 
				}
      }

      public StBaseCard  cardvo 
      {
            get 
            { 
            return (StBaseCard) _elementDic["cardvo"]; 
            }
				set      
               { 
				elementDic["cardvo"] = value; 
				}
      }

      public List< int>  cards 
      {
            get 
            { 
            return (List< int>) _elementDic["cards"]; 
            }
				set      
               { 
				elementDic["cards"] = value; 
				}
      }

      public List< int>  needlist 
      {
            get 
            { 
            return (List< int>) _elementDic["needlist"]; 
            }
				set      
               { 
				elementDic["needlist"] = value; 
				}
      }

		 	 
      
}

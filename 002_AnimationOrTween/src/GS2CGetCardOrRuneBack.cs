/*
 * Holds a list of StShowAlert records under "info" in a dictionary that elementDic builds on first
 * use. CreateListValueST supplies a blank StShowAlert for each element a caller fills.
 */
using System.Collections.Generic;

public class GS2CGetCardOrRuneBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardOrRuneBack(List< StShowAlert> info)
		{
			this.info = info;
		}
		
		public GS2CGetCardOrRuneBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      _elementDic.Add("info", new List<StShowAlert>());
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
				// info sits at position 0 of InitializeStruct's entries, so index 0 maps to it;
				// other indexes return null.
				case 0:
					return new StShowAlert();
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< StShowAlert>  info 
      {
            get 
            { 
            return (List< StShowAlert>) _elementDic["info"]; 
            }
				set      
               { 
				// Replaces the list reference, discarding the seeded empty list.
				elementDic["info"] = value; 
				}
      }

		 	 
      
}

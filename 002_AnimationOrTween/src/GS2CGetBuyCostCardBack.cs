/*
 * Carries two ints, id and status, stored under their own names in a dictionary that elementDic
 * creates on first use. The constructor with arguments writes both through the setters, and that
 * write is what creates the dictionary.
 */
using System.Collections.Generic;

public class GS2CGetBuyCostCardBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetBuyCostCardBack(int id, int status)
		{
			this.id = id;
			this.status = status;
		}
		
		public GS2CGetBuyCostCardBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Both entries start as the text "int", so each needs an assignment before its
		      // getter can unbox it.
		      _elementDic.Add("id", "int");
		      _elementDic.Add("status", "int");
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

      public int  id 
      {
            get 
            { 
            return (int) _elementDic["id"]; 
            }
				set      
               { 
				elementDic["id"] = value; 
				}
      }

      public int  status 
      {
            get 
            { 
            // Uses _elementDic directly, so reading status on a parameterless instance before any
            // set or elementDic access finds a null dictionary.
            return (int) _elementDic["status"]; 
            }
				set      
               { 
				elementDic["status"] = value; 
				}
      }

		 	 
      
}

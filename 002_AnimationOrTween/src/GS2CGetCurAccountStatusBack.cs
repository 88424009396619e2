/*
 * Carries two strings, type and name, and an int status, each under its own key in a dictionary
 * built on first elementDic access. The constructor with arguments fills all three through the
 * setters.
 */
using System.Collections.Generic;

public class GS2CGetCurAccountStatusBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCurAccountStatusBack(string type, int status, string name)
		{
			this.type = type;
			this.status = status;
			this.name = name;
		}
		
		public GS2CGetCurAccountStatusBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Entries are seeded in the order type, status, name. Before assignment, type and
		      // name read back as the text "string", while reading status fails its unboxing cast
		      // on the seeded "int".
		      _elementDic.Add("type", "string");
		      _elementDic.Add("status", "int");
		      _elementDic.Add("name", "string");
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
				// No list members, so every index gives null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public string  type 
      {
            get 
            { 
            return (string) _elementDic["type"]; 
            }
				set      
               { 
				elementDic["type"] = value; 
				}
      }

      public int  status 
      {
            get 
            { 
            return (int) _elementDic["status"]; 
            }
				set      
               { 
				elementDic["status"] = value; 
				}
      }

      public string  name 
      {
            get 
            { 
            return (string) _elementDic["name"]; 
            }
				set      
               { 
				// The indexer overwrites the existing key, so repeated sets keep one entry.
				elementDic["name"] = value; 
				}
      }

		 	 
      
}

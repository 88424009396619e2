/*
 * Carries three strings, trace, title and platform, and an int money, each under its own key in a
 * dictionary that elementDic builds on first use. The constructor with arguments writes all four
 * through the setters, and the getters cast the stored objects back to string or int.
 */
using System.Collections.Generic;

public class GS2CGetCreatePayBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCreatePayBack(string trace, int money, string title, string platform)
		{
			this.trace = trace;
			this.money = money;
			this.title = title;
			this.platform = platform;
		}
		
		public GS2CGetCreatePayBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // String entries start as the text "string", so trace, title or platform reads back
		      // as "string" until assigned, with no cast failure. money starts as "int" and fails
		      // its unboxing cast until it is set.
		      _elementDic.Add("trace", "string");
		      _elementDic.Add("money", "int");
		      _elementDic.Add("title", "string");
		      _elementDic.Add("platform", "string");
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
				// None of the four is a list, so every index yields null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public string  trace 
      {
            get 
            { 
            return (string) _elementDic["trace"]; 
            }
				set      
               { 
				elementDic["trace"] = value; 
				}
      }

      public int  money 
      {
            get 
            { 
            return (int) _elementDic["money"]; 
            }
				set      
               { 
				elementDic["money"] = value; 
				}
      }

      public string  title 
      {
            get 
            { 
            return (string) _elementDic["title"]; 
            }
				set      
               { 
				elementDic["title"] = value; 
				}
      }

      public string  platform 
      {
            get 
            { 
            // A cast to string also accepts null, so a platform set to null reads back as null.
            return (string) _elementDic["platform"]; 
            }
				set      
               { 
				elementDic["platform"] = value; 
				}
      }

		 	 
      
}

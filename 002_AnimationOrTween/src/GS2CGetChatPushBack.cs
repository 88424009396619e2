/*
 * Holds one nested StChat under "chat" in a dictionary created on first elementDic access, and the
 * typed property casts it back.
 */
using System.Collections.Generic;

public class GS2CGetChatPushBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetChatPushBack(StChat chat)
		{
			this.chat = chat;
		}
		
		public GS2CGetChatPushBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // The entry starts as an empty StChat object, so reading chat after initialization
		      // returns that object instead of null.
		      _elementDic.Add("chat", new StChat());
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
				// chat is a single struct, not a list, so no index returns an element object.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public StChat  chat 
      {
            get 
            { 
            return (StChat) _elementDic["chat"]; 
            }
				set      
               { 
				elementDic["chat"] = value; 
				}
      }

		 	 
      
}

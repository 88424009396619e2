/*
 * Defines no fields, so its dictionary is created empty on first elementDic access and stays that
 * way unless other code adds keys.
 */
using System.Collections.Generic;

public class GS2CGetChestPushBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetChestPushBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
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
				// No entries, so every index returns null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

}

/*
 * Declares no fields, so the dictionary created on first elementDic access stays empty and an
 * instance holds no data beyond its type.
 */
using System.Collections.Generic;

public class GS2CGetCardReplaceSlotBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardReplaceSlotBack()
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
				// With no entries, every index returns null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

}

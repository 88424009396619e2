/*
 * Has no fields: InitializeStruct adds nothing, so the dictionary created on first use is empty
 * and CreateListValueST returns null for any index.
 */
using System.Collections.Generic;

public class GS2CGetCreateRoleBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCreateRoleBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      // The dictionary is created even though it stays empty, so elementDic returns an
		      // empty dictionary, not null.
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
				default:
					break;
			}
					
			return null;
		}
		#endregion

}

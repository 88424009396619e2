/*
 * Has no members beyond the IRemoteStruct ones; InitializeStruct adds no keys, so the dictionary
 * it creates on first use is empty.
 */
using System.Collections.Generic;

public class GS2CGetClearReplaceCDBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetClearReplaceCDBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      // The null check above makes repeat calls keep the same empty instance.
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

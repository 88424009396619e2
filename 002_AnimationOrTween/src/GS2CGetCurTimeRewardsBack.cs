/*
 * Defines no fields, so the dictionary that elementDic creates on first use holds no entries and
 * CreateListValueST returns null whatever the index.
 */
using System.Collections.Generic;

public class GS2CGetCurTimeRewardsBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCurTimeRewardsBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      // Created empty rather than left null, so callers of elementDic get a usable
		      // dictionary.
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

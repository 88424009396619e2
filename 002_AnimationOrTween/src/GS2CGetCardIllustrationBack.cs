/*
 * Carries a list of ints named listidx in a dictionary created on first use, and the typed
 * property casts the stored object back to List<int>.
 */
using System.Collections.Generic;

public class GS2CGetCardIllustrationBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCardIllustrationBack(List< int> listidx)
		{
			this.listidx = listidx;
		}
		
		public GS2CGetCardIllustrationBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // Starts as an empty List<int>, so the getter returns zero items until the list is
		      // replaced.
		      _elementDic.Add("listidx", new List<int>());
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
			// Int lists get no element object from this method, so every index returns null here.
			switch (propIdx)
			{
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public List< int>  listidx 
      {
            get 
            { 
            return (List< int>) _elementDic["listidx"]; 
            }
				set      
               { 
				elementDic["listidx"] = value; 
				}
      }

		 	 
      
}

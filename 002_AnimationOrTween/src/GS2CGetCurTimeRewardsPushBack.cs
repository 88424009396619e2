/*
 * Wraps one int named time in a dictionary built on first use, read through a typed property that
 * unboxes it.
 */
using System.Collections.Generic;

public class GS2CGetCurTimeRewardsPushBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		public GS2CGetCurTimeRewardsPushBack(int time)
		{
			this.time = time;
		}
		
		public GS2CGetCurTimeRewardsPushBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      // time starts as the text "int", so reading it works only after the constructor with
		      // an argument or the setter has stored a number.
		      _elementDic.Add("time", "int");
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
				// No list members, so all indexes return null.
				default:
					break;
			}
					
			return null;
		}
		#endregion

      public int  time 
      {
            get 
            { 
            return (int) _elementDic["time"]; 
            }
				set      
               { 
				elementDic["time"] = value; 
				}
      }

		 	 
      
}

/*
 * Stores one int, time, in a key-value dictionary created on first use, which other code reads and
 * fills by key while the typed property unboxes it.
 */
using System.Collections.Generic;

public class GS2CGetBuyJumpBattleBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		/// <summary>
		/// Setting time goes through elementDic, which runs InitializeStruct first, so the seeded
		/// text is replaced by the given value.
		/// </summary>
		public GS2CGetBuyJumpBattleBack(int time)
		{
			this.time = time;
		}
		
		public GS2CGetBuyJumpBattleBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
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
				// With no list members, every propIdx returns null.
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

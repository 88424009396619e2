/*
 * Wraps one int named beili in a dictionary created on first use, read through a typed property
 * that unboxes the stored object.
 */
using System.Collections.Generic;

public class GS2CGetCreateGuildBack : IRemoteStruct
{
		#region IRemoteStruct Members
		private Dictionary<string, object> _elementDic;
		
		/// <summary>
		/// The setter call builds the dictionary through elementDic, so this constructor leaves
		/// beili holding the given int.
		/// </summary>
		public GS2CGetCreateGuildBack(int beili)
		{
			this.beili = beili;
		}
		
		public GS2CGetCreateGuildBack()
		{
		}
		
		public void InitializeStruct()
		{
		      if (_elementDic != null)
				return ;
		      _elementDic = new Dictionary<string,  object>();
		      _elementDic.Add("beili", "int");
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

      public int  beili 
      {
            get 
            { 
            return (int) _elementDic["beili"]; 
            }
				set      
               { 
				elementDic["beili"] = value; 
				}
      }

		 	 
      
}

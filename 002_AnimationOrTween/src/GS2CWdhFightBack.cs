/*
 * Declares no fields: InitializeStruct creates an empty dictionary and CreateListValueST returns
 * null for any index, so instances carry no values.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CWdhFightBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		public GS2CWdhFightBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			// Left empty because the structure declares no fields.
			_elementDic = new Dictionary<string, object> ();
		}

		public Dictionary<string, object> elementDic
		{
			get
			{
				if(_elementDic == null)
				{
					InitializeStruct();
				}
				return _elementDic;
			}
		}
		
		public IRemoteStruct CreateListValueST(int propIdx)
		{
			switch(propIdx)
			{
			default: return null;
			}
		}
	}

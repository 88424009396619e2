/*
 * Stores a list of StReceipt objects under the key ProductIds, in a dictionary built on first
 * access to elementDic or first assignment to ProductIds. CreateListValueST returns a new
 * StReceipt for index 0, the position of that list.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CWPIAPReceiptBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CWPIAPReceiptBack(  List<StReceipt> ProductIds )
		{
			this.ProductIds = ProductIds;
		}
		
		public GS2CWPIAPReceiptBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			// Seeded with an empty list so the getter's cast succeeds even before a value is
			// assigned.
			_elementDic.Add("ProductIds", new List<StReceipt>());
			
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
			case 0: return new StReceipt();
			default: return null;
			}
		}


		public List<StReceipt> ProductIds
		{
			get{ return (List<StReceipt>)_elementDic["ProductIds"]; }
			// Assignment replaces the entry by key, so setting twice does not throw as Add would.
			set{ elementDic["ProductIds"] = value; }
		}

		
	

	}

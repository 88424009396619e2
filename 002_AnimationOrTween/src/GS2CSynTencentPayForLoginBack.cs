/*
 * Keeps a single integer, money, in a dictionary keyed by field name, built lazily when elementDic
 * is first read or money is first set.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CSynTencentPayForLoginBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CSynTencentPayForLoginBack(  int money )
		{
			this.money = money;
		}
		
		public GS2CSynTencentPayForLoginBack()
		{

		}

		public void InitializeStruct()
		{
			// The null check makes repeat calls do nothing, so Add never sees the same key twice.
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("money", "int");
			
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


		public int money
		{
			// Until money is set, the entry holds the string "int", and the cast to int throws.
			get{ return (int)_elementDic["money"]; }
			set{ elementDic["money"] = value; }
		}

	
		

	}

/*
 * Wraps one integer, curPlaygpNum, in a dictionary that is created and seeded the first time
 * elementDic is read or the property is set.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CUpDateGpPlayerConfigBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CUpDateGpPlayerConfigBack(  int curPlaygpNum )
		{
			this.curPlaygpNum = curPlaygpNum;
		}
		
		public GS2CUpDateGpPlayerConfigBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("curPlaygpNum", "int");
			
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
		
		/// <summary>
		/// No field here is a list, so every index yields null.
		/// </summary>
		public IRemoteStruct CreateListValueST(int propIdx)
		{
			switch(propIdx)
			{
			default: return null;
			}
		}


		public int curPlaygpNum
		{
			// A default-constructed instance has no dictionary yet, so reading this before any set
			// fails.
			get{ return (int)_elementDic["curPlaygpNum"]; }
			set{ elementDic["curPlaygpNum"] = value; }
		}

	
		

	}

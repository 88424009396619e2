/*
 * Carries a single integer, gold, in a dictionary that InitializeStruct creates when elementDic is
 * first read or gold is first set.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CWdhRewardBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CWdhRewardBack(  int gold )
		{
			this.gold = gold;
		}
		
		public GS2CWdhRewardBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("gold", "int");
			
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
			// Gold is not a list, so no index has an element factory and null is returned.
			switch(propIdx)
			{
			default: return null;
			}
		}


		public int gold
		{
			// Reading before any set on a default instance finds the dictionary still null.
			get{ return (int)_elementDic["gold"]; }
			set{ elementDic["gold"] = value; }
		}

	
		

	}

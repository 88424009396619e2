/*
 * Stores three counts, goldenNum, purpleNum and blueNum, in a dictionary keyed by property name.
 * InitializeStruct seeds each key with the string "int" the first time elementDic is read or a
 * setter runs, and each getter casts its entry back to int.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CWenzhangExchangBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CWenzhangExchangBack(  int goldenNum,int purpleNum,int blueNum )
		{
			// The first setter builds the dictionary, and each setter then overwrites its own
			// placeholder.
			this.goldenNum = goldenNum;
			this.purpleNum = purpleNum;
			this.blueNum = blueNum;
		}
		
		public GS2CWenzhangExchangBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("goldenNum", "int");
			_elementDic.Add("purpleNum", "int");
			_elementDic.Add("blueNum", "int");
			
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


		public int goldenNum
		{
			// Needs the dictionary to exist and this entry to have been set, since the placeholder
			// string will not cast to int.
			get{ return (int)_elementDic["goldenNum"]; }
			set{ elementDic["goldenNum"] = value; }
		}

			public int purpleNum
		{
			get{ return (int)_elementDic["purpleNum"]; }
			set{ elementDic["purpleNum"] = value; }
		}

			public int blueNum
		{
			get{ return (int)_elementDic["blueNum"]; }
			set{ elementDic["blueNum"] = value; }
		}

	
		

	}

/*
 * Holds three integers, result, beili and exp, in one dictionary keyed by their names. The
 * dictionary is built by InitializeStruct on the first read of elementDic or the first assignment,
 * and each property casts its entry back to int on read.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CWdhFightResultBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CWdhFightResultBack(  int result,int beili,int exp )
		{
			// Each assignment goes through a setter, whose elementDic access builds the dictionary
			// before the first write.
			this.result = result;
			this.beili = beili;
			this.exp = exp;
		}
		
		public GS2CWdhFightResultBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("result", "int");
			_elementDic.Add("beili", "int");
			_elementDic.Add("exp", "int");
			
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


		public int result
		{
			// Throws if the dictionary is not yet built or if the entry still holds the
			// placeholder string.
			get{ return (int)_elementDic["result"]; }
			set{ elementDic["result"] = value; }
		}

			public int beili
		{
			get{ return (int)_elementDic["beili"]; }
			set{ elementDic["beili"] = value; }
		}

			public int exp
		{
			get{ return (int)_elementDic["exp"]; }
			set{ elementDic["exp"] = value; }
		}

	
		

	}

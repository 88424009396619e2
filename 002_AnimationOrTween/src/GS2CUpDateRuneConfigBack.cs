/*
 * Holds a list of StRune under the key runes in a lazily built dictionary; CreateListValueST hands
 * out new StRune elements for that list, and the property exposes the stored list directly.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CUpDateRuneConfigBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CUpDateRuneConfigBack(  List<StRune> runes )
		{
			this.runes = runes;
		}
		
		public GS2CUpDateRuneConfigBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			// The list starts empty rather than as a type-name string, so reading runes right
			// after initialization gives an empty list.
			_elementDic.Add("runes", new List<StRune>());
			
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
			// Index 0 is runes, the only key.
			case 0: return new StRune();
			default: return null;
			}
		}


		public List<StRune> runes
		{
			get{ return (List<StRune>)_elementDic["runes"]; }
			set{ elementDic["runes"] = value; }
		}

		
	

	}

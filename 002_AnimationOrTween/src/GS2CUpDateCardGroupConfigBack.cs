/*
 * Carries two integers and a list of StBaseCard objects in one name-keyed dictionary, built by
 * InitializeStruct when elementDic is first touched. Each property reads that dictionary and
 * writes through elementDic, and CreateListValueST supplies a fresh StBaseCard for the list field.
 */
using UnityEngine;
using System.Collections.Generic;

	public class GS2CUpDateCardGroupConfigBack : IRemoteStruct
	{
		
		private Dictionary<string, object> _elementDic;

		
		public GS2CUpDateCardGroupConfigBack(  int attack,int power,List<StBaseCard> cards )
		{
			this.attack = attack;
			this.power = power;
			this.cards = cards;
		}
		
		public GS2CUpDateCardGroupConfigBack()
		{

		}

		public void InitializeStruct()
		{
			if(_elementDic != null)
			{
				return;
			}
			_elementDic = new Dictionary<string, object> ();
			_elementDic.Add("attack", "int");
			_elementDic.Add("power", "int");
			// The cards list is the third key added, matching index 2 in CreateListValueST.
			_elementDic.Add("cards", new List<StBaseCard>());
			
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
			// Index 2 is cards; every other index gives null.
			case 2: return new StBaseCard();
			default: return null;
			}
		}


		public int attack
		{
			get{ return (int)_elementDic["attack"]; }
			set{ elementDic["attack"] = value; }
		}

			public int power
		{
			get{ return (int)_elementDic["power"]; }
			set{ elementDic["power"] = value; }
		}


		public List<StBaseCard> cards
		{
			// Returns the stored list itself, so edits to it change this structure; before any set
			// it is the empty list created in InitializeStruct.
			get{ return (List<StBaseCard>)_elementDic["cards"]; }
			set{ elementDic["cards"] = value; }
		}

		
	

	}

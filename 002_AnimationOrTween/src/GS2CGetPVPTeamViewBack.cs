/*
 * Keeps the cards, runes and player entries of one message in a string-keyed dictionary behind
 * typed properties. Setters go through elementDic, which calls InitializeStruct on first use, so
 * the first assignment also creates the empty defaults that it then replaces.
 */
using System.Collections.Generic;

public class GS2CGetPVPTeamViewBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPVPTeamViewBack(List<StBaseCard> cards, List<StRune> runes, StViewPlayer player)
	{
		this.cards = cards;
		this.runes = runes;
		this.player = player;
	}
	public GS2CGetPVPTeamViewBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("cards", new List<StBaseCard>());
		_elementDic.Add("runes", new List<StRune>());
		_elementDic.Add("player", new StViewPlayer());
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
	/// Index 0 (cards) and 1 (runes) follow InitializeStruct's insertion order. Index 2, the single
	/// player entry, and any other index give null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		case 0: 
			return new StBaseCard(); 
		case 1: 
			return new StRune(); 
		default : 
			return null; 
		}
	}
		public List<StBaseCard> cards{ 
			get{ 
				return (List<StBaseCard>)_elementDic["cards"];
			} 
			set{
				elementDic["cards"] = value;
			}
		}
		public List<StRune> runes{ 
			get{ 
				return (List<StRune>)_elementDic["runes"];
			} 
			set{
				elementDic["runes"] = value;
			}
		}
		public StViewPlayer player{ 
			get{ 
				return (StViewPlayer)_elementDic["player"];
			} 
			set{
				elementDic["player"] = value;
			}
		}

}

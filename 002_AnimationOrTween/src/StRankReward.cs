/*
 * Holds ten reward fields, an id, a des string and eight further integers from rank1 to cardId, as
 * entries of a dictionary keyed by field name and created lazily. The ten-argument constructor
 * sets each field through its property, so the dictionary exists after the first assignment. The
 * parameterless constructor leaves it null until elementDic, InitializeStruct or a setter runs.
 */
using System.Collections.Generic;

public class StRankReward : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// Keys are the property names verbatim, and each property reads exactly the key it writes.
		// Renaming one means changing the key string in three places: here, in the getter and in
		// the setter.
		_elementDic.Add("id", "int");
		_elementDic.Add("des", "string");
		_elementDic.Add("rank1", "int");
		_elementDic.Add("rank2", "int");
		_elementDic.Add("gold", "int");
		_elementDic.Add("beili", "int");
		_elementDic.Add("lifeCard", "int");
		_elementDic.Add("cardType", "int");
		_elementDic.Add("num", "int");
		_elementDic.Add("cardId", "int");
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
			default:
				return null;
		}
	}
	public StRankReward(int id, string des, int rank1, int rank2, int gold, int beili, int lifeCard, int cardType, int num, int cardId)
	{
		this.id = id;
		this.des = des;
		this.rank1 = rank1;
		this.rank2 = rank2;
		this.gold = gold;
		this.beili = beili;
		this.lifeCard = lifeCard;
		this.cardType = cardType;
		this.num = num;
		this.cardId = cardId;
	}
	public StRankReward()
	{
	}
	public int id
	{
		get
		{
			// Casts the stored object, so it throws if id still holds its placeholder string or
			// the dictionary was never created.
			return (int)_elementDic["id"];
		}
		set
		{
			elementDic["id"] = value;
		}
	}
	public string des
	{
		get
		{
			return (string)_elementDic["des"];
		}
		set
		{
			elementDic["des"] = value;
		}
	}
	public int rank1
	{
		get
		{
			return (int)_elementDic["rank1"];
		}
		set
		{
			elementDic["rank1"] = value;
		}
	}
	public int rank2
	{
		get
		{
			return (int)_elementDic["rank2"];
		}
		set
		{
			elementDic["rank2"] = value;
		}
	}
	public int gold
	{
		get
		{
			return (int)_elementDic["gold"];
		}
		set
		{
			elementDic["gold"] = value;
		}
	}
	public int beili
	{
		get
		{
			return (int)_elementDic["beili"];
		}
		set
		{
			elementDic["beili"] = value;
		}
	}
	public int lifeCard
	{
		get
		{
			return (int)_elementDic["lifeCard"];
		}
		set
		{
			elementDic["lifeCard"] = value;
		}
	}
	public int cardType
	{
		get
		{
			return (int)_elementDic["cardType"];
		}
		set
		{
			elementDic["cardType"] = value;
		}
	}
	public int num
	{
		get
		{
			return (int)_elementDic["num"];
		}
		set
		{
			elementDic["num"] = value;
		}
	}
	public int cardId
	{
		get
		{
			return (int)_elementDic["cardId"];
		}
		set
		{
			elementDic["cardId"] = value;
		}
	}
}

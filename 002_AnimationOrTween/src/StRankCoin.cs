/*
 * Holds rank and coin integers in a dictionary created on first access, read and written through
 * typed properties.
 */
using System.Collections.Generic;

public class StRankCoin : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// Each value starts as the string "int", a type placeholder that the setters overwrite
		// with the actual number.
		_elementDic.Add("rank", "int");
		_elementDic.Add("coin", "int");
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
	public StRankCoin(int rank, int coin)
	{
		this.rank = rank;
		this.coin = coin;
	}
	public StRankCoin()
	{
	}
	public int rank
	{
		get
		{
			return (int)_elementDic["rank"];
		}
		set
		{
			elementDic["rank"] = value;
		}
	}
	public int coin
	{
		get
		{
			return (int)_elementDic["coin"];
		}
		set
		{
			elementDic["coin"] = value;
		}
	}
}

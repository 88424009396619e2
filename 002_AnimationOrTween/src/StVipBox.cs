/*
 * Holds id, kbCost, ybCost, boxPrice, boxNum and keyNum, all ints, as boxed values in a dictionary
 * keyed by those names. elementDic builds and seeds the dictionary on first use, setters overwrite
 * the seeds through it, and getters unbox from the backing field. With the six-argument
 * constructor every entry is set; with the empty constructor each entry must be assigned before it
 * is read.
 */
using System.Collections.Generic;

public class StVipBox : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVipBox(
		int id,
		int kbCost,
		int ybCost,
		int boxPrice,
		int boxNum,
		int keyNum		
	)
	{
		this.id = id;
		this.kbCost = kbCost;
		this.ybCost = ybCost;
		this.boxPrice = boxPrice;
		this.boxNum = boxNum;
		this.keyNum = keyNum;
	}
	
	public StVipBox()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("kbCost", "int");
		_elementDic.Add("ybCost", "int");
		_elementDic.Add("boxPrice", "int");
		_elementDic.Add("boxNum", "int");
		_elementDic.Add("keyNum", "int");
	}
	
	public Dictionary<string, object>  elementDic
	{
		get
		{
			if (_elementDic == null) InitializeStruct();
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch (propIdx)
		{
			default: 
				break;
		}
		return null;
	}	
	
	public int id
	{
		get
		{
			return (int)_elementDic["id"];
		}
		set
		{
			// The indexer overwrites an existing key instead of adding another, so setting a value
			// repeatedly keeps one entry per name.
			elementDic["id"] = value;
		}
	}
	
	public int kbCost
	{
		get
		{
			return (int)_elementDic["kbCost"];
		}
		set
		{
			elementDic["kbCost"] = value;
		}
	}
	
	public int ybCost
	{
		get
		{
			return (int)_elementDic["ybCost"];
		}
		set
		{
			elementDic["ybCost"] = value;
		}
	}
	
	public int boxPrice
	{
		get
		{
			return (int)_elementDic["boxPrice"];
		}
		set
		{
			elementDic["boxPrice"] = value;
		}
	}
	
	public int boxNum
	{
		get
		{
			return (int)_elementDic["boxNum"];
		}
		set
		{
			elementDic["boxNum"] = value;
		}
	}
	
	public int keyNum
	{
		get
		{
			return (int)_elementDic["keyNum"];
		}
		set
		{
			elementDic["keyNum"] = value;
		}
	}
}

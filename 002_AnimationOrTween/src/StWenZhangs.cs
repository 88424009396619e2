/*
 * Stores goldenNum, purpleNum and blueNum as boxed ints in a dictionary that is created on first
 * access and seeded with the text "int" for each key.
 */
using System.Collections.Generic;

public class StWenZhangs : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StWenZhangs(
		int goldenNum,
		int purpleNum,
		int blueNum		
	)
	{
		this.goldenNum = goldenNum;
		this.purpleNum = purpleNum;
		this.blueNum = blueNum;
	}
	
	public StWenZhangs()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		// Three seeds are added here, and the constructor's three assignments overwrite each of
		// them, leaving no placeholder.
		_elementDic.Add("goldenNum", "int");
		_elementDic.Add("purpleNum", "int");
		_elementDic.Add("blueNum", "int");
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
		// The switch has no case, so the method always returns null.
		return null;
	}	
	
	public int goldenNum
	{
		get
		{
			return (int)_elementDic["goldenNum"];
		}
		set
		{
			elementDic["goldenNum"] = value;
		}
	}
	
	public int purpleNum
	{
		get
		{
			return (int)_elementDic["purpleNum"];
		}
		set
		{
			elementDic["purpleNum"] = value;
		}
	}
	
	public int blueNum
	{
		get
		{
			return (int)_elementDic["blueNum"];
		}
		set
		{
			elementDic["blueNum"] = value;
		}
	}
}

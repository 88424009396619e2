/*
 * Pairs a rank number with a list of StPvpTOP10 entries, using the same lazily built, name-keyed
 * dictionary behind typed properties.
 */
using System.Collections.Generic;

public class StPvpTOP10List : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("rank", "int");
		// Unlike the scalar keys, this key starts as a real empty list, so pvpTOP10 can be read
		// right after initialization.
		_elementDic.Add("pvpTOP10", new List<StPvpTOP10>());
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
			// Index 1 lines up with pvpTOP10, the second key added in InitializeStruct, and yields
			// a blank element to fill; every other index yields null.
			case 1:
				return new StPvpTOP10();
			default:
				return null;
		}
	}
	public StPvpTOP10List(int rank, List<StPvpTOP10> pvpTOP10)
	{
		this.rank = rank;
		this.pvpTOP10 = pvpTOP10;
	}
	public StPvpTOP10List()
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
	public List<StPvpTOP10> pvpTOP10
	{
		get
		{
			return (List<StPvpTOP10>)_elementDic["pvpTOP10"];
		}
		set
		{
			elementDic["pvpTOP10"] = value;
		}
	}
}

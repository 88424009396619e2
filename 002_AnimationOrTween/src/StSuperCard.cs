/*
 * Stores the integers faceId and superId as dictionary entries that are created lazily and read
 * through casting getters.
 */
using System.Collections.Generic;

public class StSuperCard : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// Both are seeded with "int" strings, so reading either property before it is assigned
		// fails the unboxing cast.
		_elementDic.Add("faceId", "int");
		_elementDic.Add("superId", "int");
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
	public StSuperCard(int faceId, int superId)
	{
		this.faceId = faceId;
		this.superId = superId;
	}
	public StSuperCard()
	{
	}
	public int faceId
	{
		get
		{
			return (int)_elementDic["faceId"];
		}
		set
		{
			elementDic["faceId"] = value;
		}
	}
	public int superId
	{
		get
		{
			return (int)_elementDic["superId"];
		}
		set
		{
			elementDic["superId"] = value;
		}
	}
}

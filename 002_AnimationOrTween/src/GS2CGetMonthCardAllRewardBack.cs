/*
 * Holds a bought count, a maximum count and two lists of different element types, StBoxList and
 * StRewardList, in a lazily created name-keyed dictionary. CreateListValueST maps each list's key
 * position to a new object of that list's element type.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMonthCardAllRewardBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMonthCardAllRewardBack (int buyNum, int maxNum, List<StBoxList> boxList, List<StRewardList> rewardList)
	{
		this.buyNum = buyNum;
		this.maxNum = maxNum;
		this.boxList = boxList;
		// The first setter call above builds the dictionary, so these list assignments overwrite
		// the empty starting lists.
		this.rewardList = rewardList;
	}

    
    public GS2CGetMonthCardAllRewardBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("buyNum","int");
		_elementDic.Add("maxNum","int");
		_elementDic.Add("boxList",new List<StBoxList>());
		// Each list starts empty, so a list not passed in still reads as an empty list.
		_elementDic.Add("rewardList",new List<StRewardList>());

	}
	
	public Dictionary<string, object> elementDic{
        get{
            if(_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
	}
	
	public IRemoteStruct CreateListValueST(int propIdx){

    	switch(propIdx){
    	    // boxList is at position 2 and rewardList at 3; they hold different types, so each
    	    // case builds its own element.
    	    case 2: return new StBoxList();
    	    case 3: return new StRewardList();
    	    default: return null;
    	}
	}
	
	public int buyNum
	{
		set
		{
			elementDic["buyNum"] = value;
		}
		get
		{
			// Needs buyNum to have been set; the placeholder string cannot be unboxed to int.
			return (int) _elementDic["buyNum"];
		}
	}
	
	
	
	public int maxNum
	{
		set
		{
			elementDic["maxNum"] = value;
		}
		get
		{
			return (int) _elementDic["maxNum"];
		}
	}
	
	
	
	public List<StBoxList> boxList
	{
		set
		{
			elementDic["boxList"] = value;
		}
		get
		{
			return (List<StBoxList>) _elementDic["boxList"];
		}
	}
	
	
	
	public List<StRewardList> rewardList
	{
		set
		{
			elementDic["rewardList"] = value;
		}
		get
		{
			return (List<StRewardList>) _elementDic["rewardList"];
		}
	}
	
	
	

/*** VO END ***/

}

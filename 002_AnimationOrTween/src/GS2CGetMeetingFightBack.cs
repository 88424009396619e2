/*
 * Holds four integers and a list of StMeetingFight in a dictionary keyed by property name. The
 * dictionary is created on first setter or elementDic access, and CreateListValueST maps the
 * list's key position to a new element object.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeetingFightBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeetingFightBack (int curRank, int vsTimes, int cost, int cd, List<StMeetingFight> meetingList)
	{
		// Each assignment goes through a setter, whose elementDic access builds the dictionary
		// before the first write.
		this.curRank = curRank;
		this.vsTimes = vsTimes;
		this.cost = cost;
		this.cd = cd;
		this.meetingList = meetingList;
	}

    
    public GS2CGetMeetingFightBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("curRank","int");
		_elementDic.Add("vsTimes","int");
		_elementDic.Add("cost","int");
		_elementDic.Add("cd","int");
		// Only this key holds a real object at start; the four integer keys hold the placeholder
		// string "int".
		_elementDic.Add("meetingList",new List<StMeetingFight>());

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
    	    // meetingList is the fifth key inserted (curRank 0, vsTimes 1, cost 2, cd 3), hence
    	    // case 4.
    	    case 4: return new StMeetingFight();
    	    default: return null;
    	}
	}
	
	public int curRank
	{
		set
		{
			elementDic["curRank"] = value;
		}
		get
		{
			// Unboxes directly; reading before curRank is set hits the placeholder string and the
			// cast throws.
			return (int) _elementDic["curRank"];
		}
	}
	
	
	
	public int vsTimes
	{
		set
		{
			elementDic["vsTimes"] = value;
		}
		get
		{
			return (int) _elementDic["vsTimes"];
		}
	}
	
	
	
	public int cost
	{
		set
		{
			elementDic["cost"] = value;
		}
		get
		{
			return (int) _elementDic["cost"];
		}
	}
	
	
	
	public int cd
	{
		set
		{
			elementDic["cd"] = value;
		}
		get
		{
			return (int) _elementDic["cd"];
		}
	}
	
	
	
	public List<StMeetingFight> meetingList
	{
		set
		{
			elementDic["meetingList"] = value;
		}
		get
		{
			return (List<StMeetingFight>) _elementDic["meetingList"];
		}
	}
	
	
	

/*** VO END ***/

}

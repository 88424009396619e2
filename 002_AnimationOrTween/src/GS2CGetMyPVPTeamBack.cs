/*
 * Stores a team's id, name, caption, PVP id, type and cd values, a guild string and a list of
 * StPlayer in a lazily built name-keyed dictionary. Setters create the dictionary via elementDic
 * and getters read the backing field, so values must be set first. CreateListValueST supplies a
 * StPlayer for the list's key position.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMyPVPTeamBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMyPVPTeamBack (int teamId, string name, int caption, int pvpId, int pvptype, int pvpcd, string guild, List<StPlayer> playerlist)
	{
		// The first setter triggers InitializeStruct, so all eight keys exist before any of these
		// writes.
		this.teamId = teamId;
		this.name = name;
		this.caption = caption;
		this.pvpId = pvpId;
		this.pvptype = pvptype;
		this.pvpcd = pvpcd;
		this.guild = guild;
		this.playerlist = playerlist;
	}

    
    public GS2CGetMyPVPTeamBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("teamId","int");
		_elementDic.Add("name","string");
		_elementDic.Add("caption","int");
		_elementDic.Add("pvpId","int");
		_elementDic.Add("pvptype","int");
		_elementDic.Add("pvpcd","int");
		_elementDic.Add("guild","string");
		// Only playerlist starts with a real value, an empty list; the other seven keys hold
		// type-name placeholder strings.
		_elementDic.Add("playerlist",new List<StPlayer>());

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
    	    // playerlist is the eighth key (teamId 0 through guild 6), hence case 7.
    	    case 7: return new StPlayer();
    	    default: return null;
    	}
	}
	
	public int teamId
	{
		set
		{
			elementDic["teamId"] = value;
		}
		get
		{
			return (int) _elementDic["teamId"];
		}
	}
	
	
	
	public string name
	{
		set
		{
			elementDic["name"] = value;
		}
		get
		{
			// Before a name is set this returns the placeholder text "string" rather than
			// throwing.
			return (string) _elementDic["name"];
		}
	}
	
	
	
	public int caption
	{
		set
		{
			elementDic["caption"] = value;
		}
		get
		{
			// An int getter throws before its value is set, because the placeholder string cannot
			// be unboxed.
			return (int) _elementDic["caption"];
		}
	}
	
	
	
	public int pvpId
	{
		set
		{
			elementDic["pvpId"] = value;
		}
		get
		{
			return (int) _elementDic["pvpId"];
		}
	}
	
	
	
	public int pvptype
	{
		set
		{
			elementDic["pvptype"] = value;
		}
		get
		{
			return (int) _elementDic["pvptype"];
		}
	}
	
	
	
	public int pvpcd
	{
		set
		{
			elementDic["pvpcd"] = value;
		}
		get
		{
			return (int) _elementDic["pvpcd"];
		}
	}
	
	
	
	public string guild
	{
		set
		{
			elementDic["guild"] = value;
		}
		get
		{
			return (string) _elementDic["guild"];
		}
	}
	
	
	
	public List<StPlayer> playerlist
	{
		set
		{
			elementDic["playerlist"] = value;
		}
		get
		{
			return (List<StPlayer>) _elementDic["playerlist"];
		}
	}
	
	
	

/*** VO END ***/

}

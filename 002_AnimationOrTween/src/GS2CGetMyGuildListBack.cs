/*
 * Holds an StMyGuild object, two strings and an integer in a name-keyed dictionary built on first
 * use. The guild entry starts as a real object and the strings as placeholder text, so reading
 * before setting behaves differently per property.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMyGuildListBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMyGuildListBack (StMyGuild myguild, string curjob, int honor, string nextjob)
	{
		this.myguild = myguild;
		this.curjob = curjob;
		this.honor = honor;
		this.nextjob = nextjob;
	}

    
    public GS2CGetMyGuildListBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // myguild starts as a new StMyGuild, so reading it after initialization yields an object
        // rather than a failed cast.
        _elementDic.Add("myguild",new StMyGuild());
		_elementDic.Add("curjob","string");
		_elementDic.Add("honor","int");
		_elementDic.Add("nextjob","string");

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
    	    // myguild is a single object, not a list, and no other key is a list, so every index
    	    // returns null.
    	    default: return null;
    	}
	}
	
	public StMyGuild myguild
	{
		set
		{
			elementDic["myguild"] = value;
		}
		get
		{
			return (StMyGuild) _elementDic["myguild"];
		}
	}
	
	
	
	public string curjob
	{
		set
		{
			elementDic["curjob"] = value;
		}
		get
		{
			// The cast to string succeeds on the placeholder, so reading curjob before it is set
			// returns the text "string".
			return (string) _elementDic["curjob"];
		}
	}
	
	
	
	public int honor
	{
		set
		{
			elementDic["honor"] = value;
		}
		get
		{
			// Unlike the string properties, this unboxing throws if honor still holds its
			// placeholder.
			return (int) _elementDic["honor"];
		}
	}
	
	
	
	public string nextjob
	{
		set
		{
			elementDic["nextjob"] = value;
		}
		get
		{
			return (string) _elementDic["nextjob"];
		}
	}
	
	
	

/*** VO END ***/

}

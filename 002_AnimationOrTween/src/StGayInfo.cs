/*
 * Holds one record of nine entries in a name-keyed dictionary: ints for id, lvl, time, wins and
 * rank, strings for name and guild, and List<int> for faceId and vip. The dictionary is built
 * lazily on the first setter call or elementDic read. The list slots are seeded with real empty
 * lists, so they can be read right after InitializeStruct.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StGayInfo:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// The faceId and vip arguments are stored as references, not copied, so later changes to the
	/// caller's lists show through these properties. Passing null stores null.
	/// </summary>
	public StGayInfo(int id, string name, List<int> faceId, int lvl, int time, string guild, int wins, int rank, List<int> vip)
	{
		this.id = id;
		this.name = name;
		this.faceId = faceId;
		this.lvl = lvl;
		this.time = time;
		this.guild = guild;
		this.wins = wins;
		this.rank = rank;
		this.vip = vip;
	}

	public StGayInfo() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("id", "int");
			_elementDic.Add("name", "string");
			// An empty List<int> is seeded here, not a type-name string, so faceId reads as an
			// empty list until it is assigned.
			_elementDic.Add("faceId", new List<int>());
			_elementDic.Add("lvl", "int");
			_elementDic.Add("time", "int");
			_elementDic.Add("guild", "string");
			_elementDic.Add("wins", "int");
			_elementDic.Add("rank", "int");
			_elementDic.Add("vip", new List<int>());

		return;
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
	
	public IRemoteStruct CreateListValueST(int propIdx) {
		switch (propIdx) {
			default:
				return null;
		}
	}
		
	public int id {
		get {
			return (int)_elementDic["id"];
		}
		set {
			elementDic["id"] = value;
		}
	}
		
	public string name {
		get {
			return (string)_elementDic["name"];
		}
		set {
			elementDic["name"] = value;
		}
	}
		
	/// <summary>
	/// This returns the stored list itself, so adding to it changes what the next read sees without
	/// calling the setter.
	/// </summary>
	public List<int> faceId {
		get {
			return (List<int>)_elementDic["faceId"];
		}
		set {
			elementDic["faceId"] = value;
		}
	}
		
	public int lvl {
		get {
			return (int)_elementDic["lvl"];
		}
		set {
			elementDic["lvl"] = value;
		}
	}
		
	public int time {
		get {
			return (int)_elementDic["time"];
		}
		set {
			elementDic["time"] = value;
		}
	}
		
	public string guild {
		get {
			return (string)_elementDic["guild"];
		}
		set {
			elementDic["guild"] = value;
		}
	}
		
	public int wins {
		get {
			return (int)_elementDic["wins"];
		}
		set {
			elementDic["wins"] = value;
		}
	}
		
	public int rank {
		get {
			return (int)_elementDic["rank"];
		}
		set {
			elementDic["rank"] = value;
		}
	}
		
	public List<int> vip {
		get {
			return (List<int>)_elementDic["vip"];
		}
		set {
			elementDic["vip"] = value;
		}
	}
}

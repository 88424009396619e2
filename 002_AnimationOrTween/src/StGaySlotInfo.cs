using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

/// <summary>
/// Stores a name string and five ints (id, head, lvl, cd, pose) in one dictionary keyed by property
/// name. The first setter or elementDic read builds it with type-name placeholders.
/// </summary>
public class StGaySlotInfo:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// name is assigned first, so its setter is the one that creates the dictionary before the five
	/// int values overwrite their placeholders.
	/// </summary>
	public StGaySlotInfo(string name, int id, int head, int lvl, int cd, int pose)
	{
		this.name = name;
		this.id = id;
		this.head = head;
		this.lvl = lvl;
		this.cd = cd;
		this.pose = pose;
	}

	public StGaySlotInfo() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			// An unassigned name reads back as the text "string". An unassigned int entry makes
			// its getter throw.
			_elementDic.Add("name", "string");
			_elementDic.Add("id", "int");
			_elementDic.Add("head", "int");
			_elementDic.Add("lvl", "int");
			_elementDic.Add("cd", "int");
			_elementDic.Add("pose", "int");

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
		
	public string name {
		get {
			return (string)_elementDic["name"];
		}
		set {
			elementDic["name"] = value;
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
		
	public int head {
		get {
			return (int)_elementDic["head"];
		}
		set {
			elementDic["head"] = value;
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
		
	/// <summary>
	/// cd is stored exactly as given; negative values are not rejected.
	/// </summary>
	public int cd {
		get {
			return (int)_elementDic["cd"];
		}
		set {
			elementDic["cd"] = value;
		}
	}
		
	public int pose {
		get {
			return (int)_elementDic["pose"];
		}
		set {
			elementDic["pose"] = value;
		}
	}
}

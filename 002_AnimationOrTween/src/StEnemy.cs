/*
 * Stores three ints (avatar, type, icon) in a name-keyed dictionary that the first setter or
 * elementDic read creates. Properties cast on read and overwrite on write.
 */
using System.Collections.Generic;
using UnityEngine;
using PokeLib;

using LitJson;

public class StEnemy:IRemoteStruct
{

	private Dictionary<string, object> _elementDic;

	/// <summary>
	/// For example, new StEnemy(4, 1, 9) triggers the dictionary build in the avatar setter and
	/// leaves {"avatar": 4, "type": 1, "icon": 9}.
	/// </summary>
	public StEnemy(int avatar, int type, int icon)
	{
		this.avatar = avatar;
		this.type = type;
		this.icon = icon;
	}

	public StEnemy() {
	}

	public void InitializeStruct()
	{
		if (_elementDic != null)
			return;
		_elementDic = new Dictionary<string, object>();

			_elementDic.Add("avatar", "int");
			_elementDic.Add("type", "int");
			_elementDic.Add("icon", "int");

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
		
	/// <summary>
	/// This reads the backing field directly, so on a default-constructed instance the dictionary
	/// must be built and avatar assigned first.
	/// </summary>
	public int avatar {
		get {
			return (int)_elementDic["avatar"];
		}
		set {
			elementDic["avatar"] = value;
		}
	}
		
	public int type {
		get {
			return (int)_elementDic["type"];
		}
		set {
			elementDic["type"] = value;
		}
	}
		
	public int icon {
		get {
			return (int)_elementDic["icon"];
		}
		set {
			elementDic["icon"] = value;
		}
	}
}

/*
 * Holds nine entries, eight ints and one StEnemy, in a string-keyed dictionary behind typed
 * properties. The constructor assigns them in parameter order through the setters. The first, id,
 * reaches elementDic, which calls InitializeStruct to add all nine placeholders, and the rest
 * overwrite them one by one.
 */
using System.Collections.Generic;

public class GS2CGetResetMazeBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetResetMazeBack(int id, int status, int isFreeReset, int resetCost, int curpos, int lookoutnum, StEnemy enemy, int beili, int bg)
	{
		this.id = id;
		this.status = status;
		this.isFreeReset = isFreeReset;
		this.resetCost = resetCost;
		this.curpos = curpos;
		this.lookoutnum = lookoutnum;
		this.enemy = enemy;
		this.beili = beili;
		this.bg = bg;
	}
	public GS2CGetResetMazeBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("id", "int");
		_elementDic.Add("status", "int");
		_elementDic.Add("isFreeReset", "int");
		_elementDic.Add("resetCost", "int");
		_elementDic.Add("curpos", "int");
		_elementDic.Add("lookoutnum", "int");
		// enemy, seventh in order, gets a real StEnemy instance rather than a placeholder string,
		// so its getter returns an object even before assignment.
		_elementDic.Add("enemy", new StEnemy());
		_elementDic.Add("beili", "int");
		_elementDic.Add("bg", "int");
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
	/// <summary>
	/// enemy is a single object, not a list, so no index produces an element.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int id{
			get{
				// Reads _elementDic directly. On an object built with the parameterless
				// constructor, calling this getter before any setter or InitializeStruct finds no
				// dictionary.
				return (int)_elementDic["id"];
			}
			set{
				elementDic["id"] = value;
			}
		}
		public int status{
			get{
				return (int)_elementDic["status"];
			}
			set{
				elementDic["status"] = value;
			}
		}
		public int isFreeReset{
			get{
				return (int)_elementDic["isFreeReset"];
			}
			set{
				elementDic["isFreeReset"] = value;
			}
		}
		public int resetCost{
			get{
				return (int)_elementDic["resetCost"];
			}
			set{
				elementDic["resetCost"] = value;
			}
		}
		public int curpos{
			get{
				return (int)_elementDic["curpos"];
			}
			set{
				elementDic["curpos"] = value;
			}
		}
		public int lookoutnum{
			get{
				return (int)_elementDic["lookoutnum"];
			}
			set{
				elementDic["lookoutnum"] = value;
			}
		}
		public StEnemy enemy{ 
			get{ 
				return (StEnemy)_elementDic["enemy"];
			} 
			set{
				elementDic["enemy"] = value;
			}
		}
		public int beili{
			get{
				return (int)_elementDic["beili"];
			}
			set{
				elementDic["beili"] = value;
			}
		}
		public int bg{
			get{
				return (int)_elementDic["bg"];
			}
			set{
				elementDic["bg"] = value;
			}
		}

}

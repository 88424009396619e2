/*
 * Carries an StEnemy, an int lookoutnum, an StMobility and an int curpos in a dictionary keyed by
 * field name. Struct fields are seeded with new instances and int fields with the string "int".
 * After initialization, enemy and energy read as blank objects, while lookoutnum and curpos fail
 * their casts until set.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetLookOutMazeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetLookOutMazeBack (StEnemy enemy, int lookoutnum, StMobility energy, int curpos)
	{

		this.enemy = enemy;
		this.lookoutnum = lookoutnum;
		this.energy = energy;
		this.curpos = curpos;
	}

	public GS2CGetLookOutMazeBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("enemy", new StEnemy (  ));
		_elementDic.Add ("lookoutnum", "int");
		_elementDic.Add ("energy", new StMobility (  ));
		_elementDic.Add ("curpos", "int");

	}



	public Dictionary<string, object> elementDic {
		get {

			if (_elementDic == null) {
				InitializeStruct ();
			}
			return _elementDic;
		}
	}

	public IRemoteStruct CreateListValueST (int propIdx)
	{

		// No field here is a list, so the switch has no cases and null comes back for any index.
		switch (propIdx) {
		
		}

		return null;
	}


	public StEnemy enemy {
		get { 
			return (StEnemy)_elementDic ["enemy"];
		}
		set { 
			elementDic ["enemy"] = value;
		}
	}

	public int lookoutnum {
		get { 
			return (int)_elementDic ["lookoutnum"];
		}
		set { 
			elementDic ["lookoutnum"] = value;
		}
	}

	public StMobility energy {
		get { 
			return (StMobility)_elementDic ["energy"];
		}
		set { 
			elementDic ["energy"] = value;
		}
	}

	public int curpos {
		get { 
			return (int)_elementDic ["curpos"];
		}
		set { 
			elementDic ["curpos"] = value;
		}
	}

}

/*
 * Wraps one StMaze under the key "maze", seeded with a new StMaze the first time the dictionary is
 * built.
 */
using System.Collections.Generic;
using PMGLib;
using PMGLib.StSelf;

public class GS2CGetInitMazeBack : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public GS2CGetInitMazeBack (StMaze maze)
	{

		// Goes through the maze setter, whose elementDic access builds the dictionary before the
		// value replaces the seeded StMaze.
		this.maze = maze;
	}

	public GS2CGetInitMazeBack ()
	{
	}

	public void InitializeStruct ()
	{

		if (_elementDic != null) {
			return;
		}

		_elementDic = new Dictionary<string, object> ();
		_elementDic.Add ("maze", new StMaze (  ));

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

		switch (propIdx) {
		
		}

		return null;
	}


	public StMaze maze {
		get { 
			return (StMaze)_elementDic ["maze"];
		}
		set { 
			elementDic ["maze"] = value;
		}
	}

}

/*
 * Holds version numbers and build info set on a scene object, reachable through a lazily found
 * singleton that survives scene loads.
 */
using UnityEngine;


public class ClientInfo : MonoBehaviour
{
	private GameVerStruct mVersion;

	public int verpos1;
	public int verpos2;
	public int verpos3;
	public int verpos4;

	public int resVersion;
	public string buildTime = string.Empty;

	private static ClientInfo _instance = null;

	public static ClientInfo Instance
	{
		get
		{
			if (null == _instance)
			{
				_instance = FindObjectOfType(typeof(ClientInfo)) as ClientInfo;
				
				DontDestroyOnLoad(_instance.gameObject);
			}
			
			return _instance;
		}
	}

	public GameVerStruct version
	{
		get
		{
			// The version object is created once, then refreshed from the four public ints on
			// every read so later changes to them show up.
			if (mVersion == null)
			{
				mVersion = new GameVerStruct(verpos1, verpos2, verpos3, verpos4);
			}
			else
			{
				mVersion.verpos1 = verpos1;
				mVersion.verpos2 = verpos2;
				mVersion.verpos3 = verpos3;
				mVersion.verpos4 = verpos4;
			}

			return mVersion;
		}
	}
}

/*
 * Relays two parameterless end events to callbacks that MazeMediator assigns in Awake.
 */
using UnityEngine;

public class ShipAnim : MonoBehaviour {
	public MyTools.CallBack firstPlayEndCall;
	public MyTools.CallBack secondPlayEndCall;
	private void playEnd()
	{
		secondPlayEndCall();
	}
	
	private void FirstPlayEnd()
	{
		firstPlayEndCall();
	}
	
}

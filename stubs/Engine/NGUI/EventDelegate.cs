// Stand-in for NGUI EventDelegate (the NGUI kit is not available here).
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();
	readonly Callback mCallback;

	public EventDelegate(Callback call) { mCallback = call; }

	// Runs every delegate of the list; a callback may change the list meanwhile.
	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray())
			if (d.mCallback != null) d.mCallback();
	}
}

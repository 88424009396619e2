/*
 * Plain data for one tutorial step: its start and finish events, battle pause flags, dialogue,
 * mask prefab, target window and touch position, with defaults such as a Click finish event and
 * the GuideBoxEmpty prefab.
 */
using UnityEngine;

public class GuideStep {
	public string id = string.Empty;
	public string remoteSaveId = string.Empty;
	public EGuideEvent finishEvent = EGuideEvent.Click;
	public bool battlePauseWhenStart = false;
	public bool battlePlayWhenFinish = false;
	public string dialogueId = string.Empty;
	public int dialoguePos = 1;
	public string boxPrefab = "GuideBoxEmpty";
	public bool isModalWhenPause = false;
	public string winName = string.Empty;
	public bool isAutoTouchPos = false;
	public Vector3 autoTouchPos = Vector3.zero;
	public EGuideEvent startEvent;
	public int girlPos = 0;
	public bool isShort = false;
	public bool pauseWhenFinish = false;
	public object winData = null;
}

// Stand-in for NGUI UISpriteAnimation as this game's scripts call it (the NGUI kit is not available here).
// There is no atlas here, so an animation has no frames: a one-shot animation is over on the next frame
// and calls back then; a looping one plays until it is hidden.
using System;
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
	public string animname;
	bool isPlaying;
	bool mOnce;
	Action mOnEnd;

	// Plays the named animation, once (then calls onEnd) or in a loop.
	public void PlayAnimation(string name, Action onEnd = null, bool once = false)
	{
		animname = name;
		mOnEnd = onEnd;
		mOnce = once;
		isPlaying = true;
	}

	public void ShowAndPlay()
	{
		gameObject.SetActive(true);
		isPlaying = true;
	}

	public void Hide()
	{
		isPlaying = false;
		gameObject.SetActive(false);
	}

	void Update()
	{
		if (!isPlaying || !mOnce) return;
		isPlaying = false;
		Action onEnd = mOnEnd;
		mOnEnd = null;
		if (onEnd != null) onEnd();
	}
}

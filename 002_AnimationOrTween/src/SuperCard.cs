/*
 * Keeps an Animator's enabled state matching a flag, reapplied in OnEnable so settings made while
 * inactive still hold.
 */
using UnityEngine;

public class SuperCard: MonoBehaviour {

	private bool mIsActiveAnimator = true;
	public bool isActiveAnimator{
		get{return mIsActiveAnimator;}
		set{
			mIsActiveAnimator = value;
			if(gameObject.GetComponent<Animator>()!=null){
				gameObject.GetComponent<Animator>().enabled = mIsActiveAnimator;
			}
		}
	}

	void OnEnable(){
		gameObject.GetComponent<Animator>().enabled = mIsActiveAnimator;
	}

}

using UnityEngine;

public class FxEffect : MonoBehaviour {
	public float triggerTime;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Changes the all to loop.
	/// </summary>
	public void changeAllToLoop(){
		// GetComponentsInChildren also returns this object's own ParticleSystem, so the root loops
		// too.
		ParticleSystem[] fxArr = transform.GetComponentsInChildren<ParticleSystem>();
		for(int i = 0 ; i < fxArr.Length ; i++){
			fxArr[i].loop = true;
		}
	}
}

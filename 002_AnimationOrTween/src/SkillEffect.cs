/*
 * Plays a particle effect that fires a callback once, then destroys itself. The callback fires
 * after triggerTime seconds of real time, or when the particles stop if that comes first.
 * playEffect must be called to start tracking; the static helpers load an effect asset, attach it
 * at the parent's origin and start it. Looping effects skip both the callback and the destruction.
 */
using UnityEngine;
public class SkillEffect : MonoBehaviour {
	
	public bool looping;
	
	public float triggerTime;
	private MyTools.CallBack mTriggerCall;
	
	private ParticleSystem mEffect;
	private bool mHasTriggered;
	private bool mPlaying;
	private float mStartPlayTime;
	
	// Use this for initialization
	void Start () {
		ParticleSystem[] listSystem = transform.GetComponentsInChildren<ParticleSystem>();
		for(int i = 0; i < listSystem.Length ; i++)
		{
			listSystem[i].renderer.material.renderQueue = 4000;
		}
		MeshRenderer[] listMesh = transform.GetComponentsInChildren<MeshRenderer>();
		for(int i = 0; i < listMesh.Length ; i++)
		{
			listMesh[i].material.renderQueue = 4000;
		}
	}
	
	public void playEffect(MyTools.CallBack triggerCall){
		mTriggerCall = triggerCall;
		// Real time is unaffected by Time.timeScale, so a slowed battle does not delay the
		// trigger.
		mStartPlayTime = Time.realtimeSinceStartup;
		mEffect = GetComponent<ParticleSystem>();
		if(mEffect == null){
			throw new UnityException("bad skill effect : " + name);
		}
		mPlaying = true;
		mHasTriggered = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(!mPlaying || looping){
			return;
		}
		
		// With triggerTime 0.5, the callback runs on the first frame at least half a second after
		// playEffect. The null assignment keeps it from running again.
		if(!mHasTriggered && (Time.realtimeSinceStartup - mStartPlayTime) >= triggerTime){
			mHasTriggered = true;
			if(mTriggerCall != null){
				mTriggerCall();
			}
			mTriggerCall = null;
		}
		
		if(mEffect != null && mEffect.isPlaying == false){
			// If the particles finish at 0.3 seconds, before a 0.5 trigger, the callback still
			// runs here once before destruction.
			if(!mHasTriggered && mTriggerCall != null){
				mTriggerCall();
			}
			MyTools.Destroy(gameObject);
			mPlaying = false;
		}
	}
	
	#region compatible with old interface

	public static void Create(int skillId , MyTools.CallBack callFun , GameObject parent)
	{
		SkillEffect effect = null;
		Common.res.GetSkillFX(skillId, (asset=> {
			effect = (asset as GameObject).GetComponent<SkillEffect>();
			effect.transform.parent = parent.transform;
			effect.transform.localPosition = Vector3.zero;
			effect.playEffect(callFun);
		}));
	}

	public static void Create(string fxName, GameObject parent){
		GameObject fxObj = Common.res.localLoad(fxName, null) as GameObject;
		fxObj.transform.parent = parent.transform;
		fxObj.transform.localPosition = Vector3.zero;
	}
	
	public static void CreateBuff(int buffId , MyTools.CallBack callFun , GameObject parent) {
		SkillEffect effect;
		Common.res.GetBuffFX (buffId, (asset)=>{
			effect = (asset as GameObject).GetComponent<SkillEffect>();
			effect.transform.parent = parent.transform;
			effect.transform.localPosition = Vector3.zero;
			effect.playEffect(callFun);
		});
	}
	
	#endregion
}

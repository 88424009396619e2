/*
 * One-shot particle effect that draws above normal scene content. When the particles stop, it
 * notifies a target by message name and destroys itself.
 */
using UnityEngine;

public class Effect : MonoBehaviour {
	
	//显示时间
	public float m_fPreparation = 0.5f;
	public float m_fTriggerTime;

	//静态模型缩放尺寸
	//比例是原来的 Vector3.one == 1:1
	public Vector3	m_vec3Scale = Vector3.one;
	public delegate void OnEffectCreate( Effect effect );
	public bool		m_bReference = false;
	public GameObject m_pobjRefrencePrefab = null;
	//回调对象
	public GameObject callTarget;
	//回调函数
	public string callFun = string.Empty;
	//是否循环
	protected bool m_bLooping = false;

	//播放计时器
	protected float m_fTimer = 0.0f;
	protected bool m_bForceFinished = false;
	protected bool m_bPlaying = true;
	
	
	// Use this for initialization
	void Start () {
		
		m_bPlaying = true;
		
		ParticleSystem[] listSystem = transform.GetComponentsInChildren<ParticleSystem>();
		for(int i = 0; i < listSystem.Length ; i++)
		{
			// Queue 4000 puts every child particle and mesh material after the standard
			// transparent queue of 3000.
			listSystem[i].renderer.material.renderQueue = 4000;
		}
		MeshRenderer[] listMesh = transform.GetComponentsInChildren<MeshRenderer>();
		for(int i = 0; i < listMesh.Length ; i++)
		{
			listMesh[i].material.renderQueue = 4000;
		}
		
		particleSystem.Stop ();
		// Stopping first makes Play restart the root system and its children from the beginning.
		particleSystem.Play (true);
	}
	
	// Update is called once per frame
	void Update () {
		//是否在播放中
		if (m_bPlaying == false)
		{
			return;
		}
		//当特效播放完毕
		if (particleSystem != null && particleSystem.isPlaying == false) {
			// Cleared before Destroy so later frames return early, even though destruction happens
			// at the end of the frame.
			m_bPlaying = false;
			if (callTarget != null) {
				callTarget.SendMessage (callFun);
			}
			callTarget = null;
			callFun = string.Empty;
			Destroy (gameObject);
			return;
		}
	}
}

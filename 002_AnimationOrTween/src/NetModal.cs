using UnityEngine;

/// <summary>
/// Spinning loading indicator. It turns one degree per frame, so the speed depends on the frame
/// rate.
/// </summary>
public class NetModal : MonoBehaviour {

    private float r = 0f;
    public GameObject juhua;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        juhua.transform.Rotate(0, 0, 1f);
	}
}

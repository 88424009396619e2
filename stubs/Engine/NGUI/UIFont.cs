// Stand-in for NGUI UIFont (the NGUI kit is not available here).
using UnityEngine;

public class UIFont : MonoBehaviour
{
	Material mMat;
	public Material material { get { return mMat ?? (mMat = new Material()); } }
}

using UnityEngine;

/// <summary>
/// Attaching this script to a camera makes it orthographic and sets its size to match the final height of the specified anchors.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// Source camera -- the one used to calculate the rectangle.
	/// </summary>

	public Camera sourceCamera;

	/// <summary>
	/// Top-left anchor. The viewport's camera will be adjusted to match its height.
	/// </summary>

	public Transform topLeft;

	/// <summary>
	/// Bottom-right anchor. The viewport's camera will be adjusted to match its height.
	/// </summary>

	public Transform bottomRight;

	/// <summary>
	/// Initial height, if the anchor objects aren't specified.
	/// </summary>

	public float fullSize = 1f;

	Camera mCam;

	
	void Start () 
	{
		mCam = camera;

		// Use the main camera by default
		if (sourceCamera == null)
		{
			sourceCamera = Camera.main;
		}
	}

	
	void LateUpdate () 
	{
		// Without both anchors the camera keeps its current rect and size.
		if (topLeft != null && bottomRight != null)
		{
			Vector3 x = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 y = sourceCamera.WorldToScreenPoint(bottomRight.position);
			
			// Screen y grows upward, so the bottom edge comes from bottomRight. E.g. corners at
			// (100,500) and (300,200) on 800x600 give rect (0.125, 0.333, 0.25, 0.5) and
			// orthographicSize fullSize*0.5.
			Rect new_rect = new Rect(x.x / Screen.width, y.y / Screen.height, (y.x - x.x) / Screen.width, (x.y-y.y) / Screen.height);
			float new_size = fullSize * new_rect.height;

			// Assigned only when the value changes.
			if (new_rect != mCam.rect)
			{
				mCam.rect = new_rect;
			}

			if (mCam.orthographicSize != new_size)
			{
				mCam.orthographicSize = new_size;
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// Unity's camera doesn't allow for multiple cameras to draw into the same screen area, as they all clear the buffer by default.
/// This script allows you to create viewports that can be used to have multiple cameras draw into portions of the screen.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// The camera whose viewport we'll be mimicking.
	/// </summary>

	public Camera sourceCamera;

	/// <summary>
	/// Source camera's viewport widget's top-left corner. The widget will be used to update this camera's rect.
	/// </summary>

	public Transform topLeft;

	/// <summary>
	/// Source camera's viewport widget's bottom-right corner. The widget will be used to update this camera's rect.
	/// </summary>

	public Transform bottomRight;

	/// <summary>
	/// Direct link to the camera.
	/// </summary>

	Camera mCam;

	/// <summary>
	/// Half of the source camera's orthographic size. Usually represents half of the screen's height.
	/// </summary>

	public float fullSize = 1f;

	void Start()
	{
		mCam = camera;
		// Falls back to the main camera when no source camera is assigned.
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			// Determine the screen coordinates for the corners
			Vector3 v0 = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 v1 = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Calculate the retangle
			Rect rect = new Rect(v0.x / Screen.width, v1.y / Screen.height,
				(v1.x - v0.x) / Screen.width, (v0.y - v1.y) / Screen.height);

			// The orthographic size scales with the rect's height, so world units per pixel match
			// the source. A height of 0.3 with fullSize 1 gives a size of 0.3.
			float size = fullSize * rect.height;

			// Update the camera's viewport rectangle
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}

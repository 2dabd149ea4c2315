using UnityEngine;

/// <summary>
/// Attaching this script to a camera will make it mimic the parameters of another camera, essentially rendering what the target camera would be seeing.
/// </summary>

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// Source camera used for the viewport.
	/// </summary>

	public Camera sourceCamera;

	/// <summary>
	/// Camera's rectangle will be determined by the position of these objects.
	/// </summary>

	public Transform topLeft, bottomRight;

	/// <summary>
	/// Orthographic size used by the camera when the size of the viewport's rectangle is equal to the screen's height.
	/// To mimic the source camera exactly, make this value equal to the source camera's orthographic size, then modify it as needed.
	/// </summary>

	public float fullSize = 1f;

	Camera mCam;

	void Start()
	{
		mCam = camera;
		// Without an assigned source camera, the main camera supplies the screen positions.
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 p0 = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 p1 = sourceCamera.WorldToScreenPoint(bottomRight.position);
			// Screen y grows upward, so the bottom-right point gives the lower edge; dividing by
			// screen size yields 0–1 viewport values, e.g. (200,600) and (600,200) on 800×800 give
			// (0.25, 0.25, 0.5, 0.5).
			Rect rect = new Rect(p0.x / Screen.width, p1.y / Screen.height,
				(p1.x - p0.x) / Screen.width, (p0.y - p1.y) / Screen.height);

			// Size scales with the rect height, e.g. fullSize 1 and height 0.5 give 0.5.
			float size = fullSize * rect.height;

			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}

using UnityEngine;

/// <summary>
/// Attaching this script to a camera will allow you to make it display contents of another camera as if it was a viewport.
/// Such cameras are a great way to show what's going on "elsewhere" without significant performance overhead.
/// Example usage: showing swinging 3D scenery in the background.
/// Example usage: object preview in equipment selection.
/// Example usage: launching a rocket and showing it from a distance.
/// Example usage: live transmission from a security/TV camera.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float	fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			if (topLeft.gameObject.activeInHierarchy)
			{
				Vector3 pos0 = sourceCamera.WorldToScreenPoint(topLeft.position);
				Vector3 pos1 = sourceCamera.WorldToScreenPoint(bottomRight.position);

				// Rect is normalised to 0..1 and Unity screen y grows upward, so the bottom edge
				// comes from bottomRight. Example: 800x600 screen, pos0 (100,500), pos1 (300,200)
				// gives (0.125, 0.333, 0.25, 0.5).
				Rect rect = new Rect(
					pos0.x / Screen.width,
					pos1.y / Screen.height,
					(pos1.x - pos0.x) / Screen.width,
					(pos0.y - pos1.y) / Screen.height);

				// Size scales with viewport height, so fullSize applies when the rect fills the
				// screen; height 0.5 halves it.
				float size = fullSize * rect.height;

				if (rect != mCam.rect) mCam.rect = rect;
				if (mCam.orthographicSize != size) mCam.orthographicSize = size;
				mCam.enabled = true;
			}
			else
			{
				// The viewport is hidden while topLeft is inactive.
				mCam.enabled = false;
			}
		}
	}
}

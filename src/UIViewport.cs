using UnityEngine;

/// <summary>
/// NGUI doesn't have the ability to draw something above or below one panel but behind another,
/// unless you use multiple cameras.
/// This small script lets you essentially 'attach' this camera's view rectangle to the specified
/// object. It will then adjust the rectangle and the orthographic size to encompass it.
/// </summary>
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1.0f;

    Camera mCam;

    void Start()
    {
        mCam = GetComponent<Camera>();
        if (sourceCamera == null) sourceCamera = Camera.main;
    }

    void LateUpdate()
    {
        if (topLeft != null && bottomRight != null)
        {
			// Only topLeft is checked, so deactivating it alone hides this camera.
			if (topLeft.gameObject.activeInHierarchy)
			{
				Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
				Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

				// Viewport rect is normalised with its origin at the bottom left, so br.y is the
				// bottom edge and tl.y - br.y is the height. On a 1000x500 screen, tl (100,400)
				// and br (300,100) give (0.1, 0.2, 0.2, 0.6).
				Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
					(br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

				// Scaling by the rect's height keeps the world-to-pixel scale constant; fullSize
				// is the size a full-height rect would use.
				float sizeFactor = fullSize * rect.height;

				if (rect != mCam.rect) mCam.rect = rect;
				if (mCam.orthographicSize != sizeFactor) mCam.orthographicSize = sizeFactor;
			
				mCam.enabled = true;
			}
			else
			{
				mCam.enabled = false;
			}
        }
    }
}

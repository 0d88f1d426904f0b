/*
 * Places the object once, at Start, on a chosen viewport edge, corner or center at its current
 * depth from the camera, then shifts it by world offsets; it also runs in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AnchorToScreen : MonoBehaviour {
  public enum HorizontalPositions
  {
    Left,
    Right,
    Center
  }
  
  public enum VerticalPositions
  {
    Top,
    Bottom,
    Middle
  }
	
  public Camera cam;
  public HorizontalPositions horizontalAnchor;
  public VerticalPositions verticalAnchor;
  public float worldOffsetX;
  public float worldOffsetY;
	
  private float viewPortX;
  private float viewPortY;
	private float zVal;
	private Vector3 screenToWorld;

  void Start () {
    CalculatePosition();
  }

  private void CalculatePosition () {
    switch (horizontalAnchor) {
      case HorizontalPositions.Left:
        viewPortX = 0;
        break;
      case HorizontalPositions.Right:
        viewPortX = 1;
        break;
      case HorizontalPositions.Center:
        viewPortX = .5f;
        break;
    }
    
    switch (verticalAnchor) {
      case VerticalPositions.Bottom:
        viewPortY = 0;
        break;
      case VerticalPositions.Top:
        viewPortY = 1;
        break;
      case VerticalPositions.Middle:
        viewPortY = .5f;
        break;
    }
    
    // The viewport z is the distance from the camera, so the absolute Z gap is used; e.g. object z
    // 0 and camera z -10 give 10.
    if (transform.position.z > cam.transform.position.z) {
			zVal = transform.position.z - cam.transform.position.z;
		} else {
			zVal = cam.transform.position.z - transform.position.z;
		}
    
    screenToWorld = cam.ViewportToWorldPoint(new Vector3(viewPortX, viewPortY, zVal));
    // The Y offset is subtracted, so a positive worldOffsetY moves the object down; the original Z
    // is kept.
    transform.position = new Vector3(screenToWorld.x + worldOffsetX, screenToWorld.y - worldOffsetY, transform.position.z);
  }
}

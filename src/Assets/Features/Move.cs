/*
 * Pushes a rigidbody along negative Z at start, then adds axis-driven forces each physics step,
 * resets its pose on Restart, and reloads scene 0 after ten seconds without input.
 */
using UnityEngine;

public class Move : MonoBehaviour {
  private float moveSpeed = 5f;
  private Vector3 initialPosition;
  private Quaternion initialRotation;
  private float lastInteractionTime;

  void Start () {
    initialPosition = transform.position;
    initialRotation = transform.rotation;
    rigidbody.AddForce(new Vector3(0,0,-200));
    lastInteractionTime = Time.time;
  }
  
  void Update () {
    if (Input.anyKey) {
      lastInteractionTime = Time.time;
    } else {
      // Any held key refreshes the timer, so scene 0 loads only after more than ten seconds with
      // no key held.
      if (Time.time - lastInteractionTime > 10) {
        Application.LoadLevel(0);
      }
    }
  }
  
  void FixedUpdate () {
    if (Input.GetButton("Restart")) {
      // Velocity is cleared first so the restart begins from rest, plus a smaller -50 Z push.
      rigidbody.velocity = Vector3.zero;
      rigidbody.AddForce(new Vector3(0,0,-50));
      transform.position = initialPosition;
      transform.rotation = initialRotation;
    }
    // Signs are inverted: positive Vertical pushes toward negative Z and positive Horizontal
    // toward negative X.
    if (Input.GetAxisRaw("Vertical") > .1) {
      rigidbody.AddForce(new Vector3(0,0,-moveSpeed));
    }
    if (Input.GetAxisRaw("Vertical") < -.1) {
      rigidbody.AddForce(new Vector3(0,0,moveSpeed));
    }
    if (Input.GetAxisRaw("Horizontal") > .1) {
      rigidbody.AddForce(new Vector3(-moveSpeed,0,0));
    }
    if (Input.GetAxisRaw("Horizontal") < -.1) {
      rigidbody.AddForce(new Vector3(moveSpeed,0,0));
    }
  }
}

/*
 * Loads scene 1 once a key has been pressed and then every key is released.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour {
  private bool anyKeyDown;

  void Update () {
    if (Input.anyKeyDown) {
      anyKeyDown = true;
    }
    
    if (anyKeyDown && !Input.anyKey) {
      Application.LoadLevel(1);
    }
  }
}

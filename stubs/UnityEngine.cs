// Stand-in for the Unity engine.
using System;
using System.Linq;

namespace UnityEngine {
  public class ExecuteInEditMode : Attribute {}

  public struct Vector3 {
    public static readonly Vector3 zero;
    public float x, y, z;
    public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
  }

  public struct Quaternion {}

  public class Transform {
    public Vector3 position;
    public Quaternion rotation;
  }

  public class MonoBehaviour {
    public Transform transform = new Transform();
    public Rigidbody rigidbody;
  }

  // Looks along +z; field of view 60, aspect 4:3.
  public class Camera : MonoBehaviour {
    /// <summary>
    /// Ignores the camera's rotation, unlike Unity, which applies it.
    /// </summary>
    public Vector3 ViewportToWorldPoint (Vector3 p) {
      float halfHeight = p.z * (float)Math.Tan(Math.PI / 6);
      Vector3 c = transform.position;
      return new Vector3(c.x + (2 * p.x - 1) * halfHeight * 4 / 3, c.y + (2 * p.y - 1) * halfHeight, c.z + p.z);
    }
  }

  public class Rigidbody {
    public Vector3 velocity;
    /// <summary>
    /// Treats mass as 1 and changes velocity at once, whereas Unity divides by mass and applies the
    /// force at the next physics step.
    /// </summary>
    public void AddForce (Vector3 f) {
      float t = Time.fixedDeltaTime;
      velocity.x += f.x * t;
      velocity.y += f.y * t;
      velocity.z += f.z * t;
    }
  }

  public static class Time {
    public static float time;
    public static float fixedDeltaTime = .02f;
  }

  public static class Input {
    public static string[] held = {}, last = {};

    public static bool anyKey { get { return held.Length > 0; } }
    public static bool anyKeyDown { get { return held.Except(last).Any(); } }

    public static bool GetButton (string name) { return held.Contains(name); }
    public static float GetAxisRaw (string name) { return held.Contains(name) ? 1 : held.Contains("-" + name) ? -1 : 0; }
  }

  public static class Application {
    public static int loadedLevel;
    public static void LoadLevel (int index) { loadedLevel = index; }
  }
}

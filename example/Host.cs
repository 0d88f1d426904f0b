// Example host: does the Unity engine's part.
using System;
using System.Reflection;
using UnityEngine;

public class Host {
  public static AnchorToScreen label;
  public static Move ball;
  static MonoBehaviour level;
  static int loaded;

  /// <summary>
  /// Rebuilds the scripts for Application.loadedLevel: level 1 gets a ball with a rigidbody, and
  /// any other value gets a LoadLevel script. The ball starts before the label.
  /// </summary>
  public static void Load () {
    loaded = Application.loadedLevel;
    label = new AnchorToScreen();
    label.cam = new Camera();
    label.cam.transform.position = new Vector3(0, 0, -10);
    label.worldOffsetX = 1;
    label.worldOffsetY = 1;
    if (loaded == 1) {
      level = ball = new Move();
      ball.rigidbody = new Rigidbody();
      Call(ball, "Start");
    } else {
      level = new LoadLevel();
    }
    Call(label, "Start");
    Console.WriteLine("level " + loaded + ", label " + Show(label.transform.position));
  }

  /// <summary>
  /// Copying held to last first lets anyKeyDown see only newly held names. For level 1 the host
  /// moves the ball itself after FixedUpdate, by velocity times 0.02 s. A level switched during
  /// Update is loaded at the end of the frame.
  /// </summary>
  public static void Frame (string names) {
    Input.last = Input.held;
    Input.held = names.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    float t = Time.fixedDeltaTime;
    Time.time += t;
    if (loaded == 1) {
      Call(ball, "FixedUpdate");
      Vector3 p = ball.transform.position, v = ball.rigidbody.velocity;
      ball.transform.position = new Vector3(p.x + v.x * t, p.y + v.y * t, p.z + v.z * t);
    }
    Call(level, "Update");
    if (Application.loadedLevel != loaded) {
      Load();
    }
  }

  public static void Call (object script, string name) {
    // Finds only non-public instance methods and passes no arguments.
    script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
  }

  public static string Show (Vector3 v) {
    // Keeps at most three decimals, so 1.0 shows as 1.
    return string.Format("{0:0.###} {1:0.###} {2:0.###}", v.x, v.y, v.z);
  }

  public static void Main () {
    Load();
    string line;
    while ((line = Console.ReadLine()) != null) {
      Frame(line);
      Console.WriteLine(Time.time.ToString("0.00") + "s, level " + loaded + (loaded == 1 ? ", ball " + Show(ball.transform.position) : ""));
    }
  }
}

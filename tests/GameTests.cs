/*
 * Drives the game through Host frames of 0.02 s each. Input, Time and Application are static, so
 * the constructor resets them and reloads level 1 before each test.
 */
using UnityEngine;
using Xunit;

public class GameTests {
  public GameTests () {
    Input.held = Input.last = new string[0];
    Time.time = 0;
    Application.loadedLevel = 1;
    Host.Load();
  }

  static void Frames (int count, string names = "") {
    for (int i = 0; i < count; i++) {
      Host.Frame(names);
    }
  }

  [Fact]
  public void TitleStartsOnceTheKeyIsReleased () {
    Application.loadedLevel = 0;
    Host.Load();
    // The title stays while space is held and switches on the next, empty frame.
    Host.Frame("space");
    Assert.Equal(0, Application.loadedLevel);
    Frames(1);
    Assert.Equal(1, Application.loadedLevel);
  }

  /// <summary>
  /// At depth 10 the stub camera's half height is 5.774 and its half width 7.698. The expected x
  /// values add 1 to these, and the y values subtract 1.
  /// </summary>
  [Theory]
  [InlineData(0, "-6.698 4.774 0")]
  [InlineData(1, "8.698 -6.774 0")]
  [InlineData(2, "1 -1 0")]
  public void LabelIsAnchored (int anchor, string position) {
    Host.label.horizontalAnchor = (AnchorToScreen.HorizontalPositions)anchor;
    Host.label.verticalAnchor = (AnchorToScreen.VerticalPositions)anchor;
    Host.Call(Host.label, "Start");
    Assert.Equal(position, Host.Show(Host.label.transform.position));
  }

  [Fact]
  public void BallRollsAndIsSteered () {
    Host.Frame("Horizontal Vertical");
    Host.Frame("-Horizontal -Vertical");
    Assert.Equal("-0.002 0 -0.162", Host.Show(Host.ball.transform.position));
  }

  [Fact]
  public void RestartPutsTheBallBack () {
    Frames(1);
    Host.Frame("Restart");
    Assert.Equal("0 0 -0.02", Host.Show(Host.ball.transform.position));
  }

  [Fact]
  public void IdleBringsTheTitleBack () {
    // 490 idle frames are 9.8 s and 510 are 10.2 s, so the title returns between them.
    Frames(600, "space");
    Frames(490);
    Assert.Equal(1, Application.loadedLevel);
    Frames(20);
    Assert.Equal(0, Application.loadedLevel);
  }
}

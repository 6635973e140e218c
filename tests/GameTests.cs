/*
 * Drives the Game scene through Player as a user would. The tests then check the scene's objects,
 * the saved PlayerPrefs and the printed output. Push reads one frame's push back from the ball's
 * velocity. Score touches the point trigger until the score text reaches a target. Placed records
 * each obstacle or cloud copy whose x moved during a frame. Each test starts its scene with
 * Player.Start, which clears held keys and sets the time scale back to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The Game scene: BallControl, GameControl and the score colours.</summary>
public class GameTests : SceneTest
{
    /// <summary>
    /// The property looks the body up again on every use, so after a scene load it refers to the
    /// new ball.
    /// </summary>
    static Rigidbody2D Ball => Get<Rigidbody2D>("Ball");

    /// <summary>The push of one frame with the right arrow held: hiz plus edFors, as units a second.</summary>
    static float Push()
    {
        Player.Hold(KeyCode.RightArrow, Player.FrameTime);
        // Step adds force × deltaTime to the velocity, so dividing by the frame time gives the
        // push back. For example, a push of 70 leaves velocity.x at 70/60 ≈ 1.167, and 1.167 /
        // (1/60) is 70.
        return Ball.velocity.x / Player.FrameTime;
    }

    /// <summary>The ball passes "puan" triggers until the score reaches points, then a frame runs.</summary>
    static void Score(int points)
    {
        // Call this while the ball's collider is enabled. After a crash, Trigger reaches no
        // script, the score stops rising and this loop would never end.
        while (int.Parse(Get<Text>("Score").text) < points)
            Player.Touch("puan");
        Frame();
    }

    /// <summary>Runs the frames of that many seconds and lists each obstacle or cloud that was moved to a new lane.</summary>
    static List<(GameObject copy, Vector3 at)> Placed(float seconds)
    {
        // The pool is fixed once, so lanes[i] and pool[i] stay paired frame after frame.
        var pool = All("Engel(Clone)").Concat(All("Cloud(Clone)")).ToArray();
        var placed = new List<(GameObject, Vector3)>();
        for (int frame = 0; frame < Math.Round(seconds / Player.FrameTime); frame++)
        {
            var lanes = pool.Select(o => o.transform.position.x).ToArray();
            Frame();
            // The copies rise with a velocity of (0, 5), and Step changes x only through
            // velocity.x. A changed x therefore means a script moved the copy, not the body's own
            // motion.
            placed.AddRange(pool.Where((o, i) => o.transform.position.x != lanes[i]).Select(o => (o, o.transform.position)));
        }
        return placed;
    }

    [Fact]
    public void ArrowKeysAndButtonsPushTheBallThatWay()
    {
        Player.Start("Game");
        var start = Ball.transform.position.x;
        // Half a second is 30 frames with the right arrow held.
        Player.Hold(KeyCode.RightArrow, 0.5f);
        Assert.True(Ball.velocity.x > 0 && Ball.angularVelocity < 0);
        var right = Ball.transform.position.x;
        Assert.True(right > start);

        // Held for 60 frames, twice as long as the right push. With equal pushes the net velocity
        // ends negative and the ball ends left of where the right hold left it.
        Player.Hold(KeyCode.LeftArrow, 1);
        Assert.True(Ball.velocity.x < 0 && Ball.angularVelocity > 0);
        Assert.True(Ball.transform.position.x < right);

        Player.Click("Ball", "Right");
        Assert.True(Ball.velocity.x > 0);
        Player.Click("Ball", "Left");
        Assert.True(Ball.velocity.x < 0);
    }

    [Fact]
    public void PointTriggerScoresPlaysThePointSoundAndAddsACoin()
    {
        Player.Start("Game");
        var output = Output(() => Player.Touch("puan"));
        Assert.Equal("1", Get<Text>("Score").text);
        // Index 1 is the second AudioSource added in Scenes.Game, so this is the point sound and
        // not the crash.
        Assert.Contains("Ball: AudioSource 1 plays", output);
        Assert.DoesNotContain("AudioSource 0", output);
        Assert.Equal(1, GameControl.moneyAmount);
        Assert.Equal(1, PlayerPrefs.GetInt("puanKayit"));
    }

    [Fact]
    public void PushGrowsAndTheBackgroundChangesWithTheScore()
    {
        Player.Start("Game");
        var camera = Get<Camera>("Main Camera");
        // Color is compared field by field with exact floats. The script must build this sky
        // colour from the same divisions by 255 with alpha 0.
        var sky = new Color(152f / 255, 246f / 255, 1f, 0);
        Assert.Equal(sky, camera.backgroundColor);
        Score(4);
        // The last argument compares to 2 decimal places. Pushes of 70, 90, 112, 135 and 148 are
        // expected from scores of 4, 5, 10, 20 and 30.
        Assert.Equal(70, Push(), 2);
        foreach (var (points, push) in new[] { (5, 90), (10, 112), (20, 135) })
        {
            Score(points);
            Assert.Equal(push, Push(), 2);
        }
        Score(25);
        Assert.Equal(new Color(0.3f, 0.3f, 0.6f, 0), camera.backgroundColor);
        Score(30);
        Assert.Equal(148, Push(), 2);
        Score(35);
        Assert.Equal(sky, camera.backgroundColor);
    }

    [Fact]
    public void ObstacleEndsTheRunAndTheRestartSceneFollowsOneSecondLater()
    {
        // These are set before the scene starts, so the run begins with 10 coins and a best of 1.
        // After scoring 2, the coins should be 10 + 2 = 12 and the best should be 2.
        PlayerPrefs.SetInt("MoneyAmount", 10);
        PlayerPrefs.SetInt("bestKayit", 1);
        Player.Start("Game");
        Score(2);
        var output = Output(() => Player.Touch("engel"));
        Assert.Contains("Ball: AudioSource 0 plays", output);
        Assert.All(All("Engel(Clone)"), o => Assert.Equal(Vector2.zero, o.GetComponent<Rigidbody2D>().velocity));
        Assert.Equal(12, PlayerPrefs.GetInt("MoneyAmount"));
        Assert.Equal(2, PlayerPrefs.GetInt("bestKayit"));
        Assert.False(Get<CircleCollider2D>("Ball").enabled);
        // The crash has disabled the ball's collider, so this touch reaches no script and the
        // score stays 2.
        Player.Touch("puan");
        Assert.Equal("2", Get<Text>("Score").text);

        // 0.9 s is 54 frames, short of one second, so the scene is still Game. The next 0.1 s adds
        // 6 frames, reaching 60. Due times are compared with 1e-5 of slack, so float rounding in
        // the summed frame times doesn't hold the load back a frame.
        Player.Wait(0.9f);
        Assert.Equal("Game", Scene);
        Assert.Equal(0, PlayerPrefs.GetInt("reklamSayaci"));
        Player.Wait(0.1f);
        Assert.Equal("RestartScene", Scene);
        Assert.Equal(1, PlayerPrefs.GetInt("reklamSayaci"));
        Assert.Equal(1, PlayerPrefs.GetInt("vReklamSayaci"));
        Assert.Equal(2, PlayerPrefs.GetInt("puanKayit"));

        // A score that does not beat the best one leaves it.
        Player.Start("Game");
        // The saved best is still 2 from the first run, so a crash at score 1 must leave it at 2.
        Player.Touch("puan");
        Player.Touch("engel");
        Assert.Equal(2, PlayerPrefs.GetInt("bestKayit"));
    }

    [Fact]
    public void ObstaclesAndCloudsArePlacedInTurnUntilTheGameIsOver()
    {
        Player.Start("Game");
        var engeller = All("Engel(Clone)");
        var bulutlar = All("Cloud(Clone)");
        Assert.All(engeller.Concat(bulutlar), o => Assert.Equal(new Vector2(0, 5), o.GetComponent<Rigidbody2D>().velocity));

        // 8.2 s is 492 frames. Each pool is expected to be placed four times, reusing its copies
        // in turn: 0, 1, 2, then 0 again.
        var placed = Placed(8.2f);
        Assert.Equal(new[] { 0, 1, 2, 0 }, placed.Where(p => engeller.Contains(p.copy)).Select(p => Array.IndexOf(engeller, p.copy)));
        Assert.Equal(new[] { 0, 1, 2, 0 }, placed.Where(p => bulutlar.Contains(p.copy)).Select(p => Array.IndexOf(bulutlar, p.copy)));
        foreach (var (copy, at) in placed)
        {
            bool engel = engeller.Contains(copy);
            // Obstacles land with x from 8.2 to 11.3, and clouds with x from 13 to 13.5.
            Assert.InRange(at.x, engel ? 8.2f : 13f, engel ? 11.3f : 13.5f);
            // Placed at y 4 or 5, then risen for the rest of that frame.
            Assert.Equal((engel ? 4 : 5) + 5 * Player.FrameTime, at.y, 3);
        }

        Player.Wait(1.2f);
        Player.Touch("engel");
        // After the crash, no obstacle copy is moved to a new lane for the following 0.9 s.
        Assert.DoesNotContain(Placed(0.9f), p => engeller.Contains(p.copy));
    }

    [Fact]
    public void PauseStopsTimeAndHomeOrMarketLeaveAtNormalSpeed()
    {
        Player.Start("Game");
        // A time scale of 0 makes deltaTime 0. Step then moves nothing and scaled time stands
        // still, so Invoke calls never fall due and Placed(3) stays empty.
        Player.Click("GameControl", "Pause_Button");
        Assert.True(Shown("PausePanel"));
        Assert.Equal(0, Time.timeScale);
        var at = Get<Transform>("Engel(Clone)").position;
        Assert.Empty(Placed(3));
        Assert.Equal(at, Get<Transform>("Engel(Clone)").position);

        Player.Click("GameControl", "Pause_Button");
        Assert.False(Shown("PausePanel"));
        Assert.Equal(1, Time.timeScale);
        Player.Click("GameControl", "Pause_Button");
        Player.Click("GameControl", "Play_Button");
        Assert.False(Shown("PausePanel"));
        Assert.Equal(1, Time.timeScale);

        // Time.timeScale outlives a scene load, and Player.Start resets it only at the next start.
        // The check right after each button is therefore what shows the script restored normal
        // speed itself.
        foreach (var (button, scene) in new[] { ("Home_Button", "Menu"), ("Market_Button", "Market") })
        {
            Player.Start("Game");
            Player.Click("GameControl", "Pause_Button");
            Player.Click("GameControl", button);
            Assert.Equal(scene, Scene);
            Assert.Equal(1, Time.timeScale);
        }
    }

    [Fact]
    public void BallShowsTheSpriteOfTheLastSetFlag()
    {
        foreach (var (flag, sprite) in Skins)
        {
            // Each round starts from prefs holding only "red" and the one flag under test.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("red", 1);
            PlayerPrefs.SetInt(flag, 1);
            Player.Start("Game");
            Assert.Equal(sprite, Get<SpriteRenderer>("Ball").sprite.name);
        }
    }

    [Fact]
    public void ObstaclesTurnMagentaAndCloudsBlackAt25AndBothWhiteAt35()
    {
        Player.Start("Game");
        Frame();
        // Get<Renderer> also finds a SpriteRenderer. Each copy gets its own Material from
        // Renderer.CopyTo, so a copy's colour is separate from the prefab's.
        Color Colour(string name) => Get<Renderer>(name).material.color;
        Assert.Equal(Color.white, Colour("Engel(Clone)"));
        Assert.Equal(Color.white, Colour("Cloud(Clone)"));
        Score(25);
        Assert.Equal(Color.magenta, Colour("Engel(Clone)"));
        Assert.Equal(Color.black, Colour("Cloud(Clone)"));
        Score(35);
        Assert.Equal(Color.white, Colour("Engel(Clone)"));
        Assert.Equal(Color.white, Colour("Cloud(Clone)"));
    }
}

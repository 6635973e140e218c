/*
 * Checks the scenes around the game: the ball preview chosen from saved flags, the cloud motion,
 * the scene buttons and the rewarded ad's payout. Each test begins with empty PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>The scenes around the game: the skin preview, the clouds, the scene buttons and the rewarded ad.</summary>
public class MenuTests : SceneTest
{
    [Fact]
    public void PreviewShowsTheLastSetOfItsFlagsOrKeepsTheScenesSprite()
    {
        // These are the flags the preview reacts to. Any other Skins flag, such as dred, ylw, wht
        // or lbsk, leaves the scene's RedBall.
        var known = "red dylw lblu blu org lgrn grn pnk prp gry blk bsk scr vly bvly tns bsb ftb".Split(' ');
        foreach (var (flag, sprite) in Skins)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt(flag, 1);
            Player.Start("Menu");
            Assert.Equal(System.Array.IndexOf(known, flag) >= 0 ? sprite : "RedBall", Get<SpriteRenderer>("Ball").sprite.name);
        }
        PlayerPrefs.DeleteAll();
        // With both gry and ftb set, Football shows, so the flag later in the order wins.
        PlayerPrefs.SetInt("gry", 1);
        PlayerPrefs.SetInt("ftb", 1);
        Player.Start("RestartScene");
        Assert.Equal("Football", Get<SpriteRenderer>("Ball").sprite.name);
    }

    [Fact]
    public void CloudsDriftRightAndRise()
    {
        Player.Start("Menu");
        var drifting = Get<Transform>("Cloud").position;
        var rising = Get<Transform>("RisingCloud").position;
        // After one second, Cloud has moved only along x and RisingCloud only along y.
        Player.Wait(1);
        Assert.True(Get<Transform>("Cloud").position.x > drifting.x);
        Assert.Equal(drifting.y, Get<Transform>("Cloud").position.y);
        Assert.True(Get<Transform>("RisingCloud").position.y > rising.y);
        Assert.Equal(rising.x, Get<Transform>("RisingCloud").position.x);

        // A slower device starts them at the same speeds.
        var speeds = (Get<Rigidbody2D>("Cloud").velocity, Get<Rigidbody2D>("RisingCloud").velocity);
        Engine.Start("Menu");
        // A single 1/30 s frame must give the same velocities as the normal run, so the speeds do
        // not depend on frame time.
        Engine.RunFrame(1f / 30);
        Assert.Equal(speeds, (Get<Rigidbody2D>("Cloud").velocity, Get<Rigidbody2D>("RisingCloud").velocity));
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        Player.Start("ShareScene");
        foreach (var (button, scene) in new[] { ("oyunaGit", "Game"), ("anaMenuGit", "Menu"), ("marketGit", "Market"), ("paylasGİt", "ShareScene") })
        {
            Player.Click("Buttons", button);
            Assert.Equal(scene, Scene);
        }
    }

    [Fact]
    public void OnlyAFinishedAdPays25CoinsAndShowsThePanel()
    {
        PlayerPrefs.SetInt("MoneyAmount", 10);
        Player.Start("RestartScene");
        // Neither a skipped nor a failed ad pays, and neither shows AdPanel.
        foreach (var result in new[] { ShowResult.Skipped, ShowResult.Failed })
        {
            Advertisement.nextResult = result;
            Player.Click("Ads", "ShowRewardedAd");
            Assert.Equal(10, PlayerPrefs.GetInt("MoneyAmount"));
            Assert.False(Shown("AdPanel"));
        }
        // The third click pays 25 coins, taking 10 to 35, and shows the panel.
        Player.Click("Ads", "ShowRewardedAd");
        Assert.Equal(35, PlayerPrefs.GetInt("MoneyAmount"));
        Assert.True(Shown("AdPanel"));
    }
}

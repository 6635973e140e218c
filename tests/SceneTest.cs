using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with empty PlayerPrefs, builds its scene with the start's builders and plays it
/// through the start's Player.
/// </summary>
public abstract class SceneTest
{
    /// <summary>The 22 skins: each flag's PlayerPrefs key and the sprite it shows, in BallControl's order.</summary>
    protected static readonly (string flag, string sprite)[] Skins =
    {
        ("red", "RedBall"), ("dred", "DRedBall"), ("ylw", "YellowBall"), ("dylw", "GoldBall"),
        ("lblu", "LBlueBall"), ("blu", "BlueBall"), ("org", "OrangeBall"), ("lgrn", "LGreenBall"),
        ("grn", "GreenBall"), ("pnk", "PinkBall"), ("prp", "PurpleBall"), ("wht", "WhiteBall"),
        ("gry", "GreyBall"), ("blk", "BlackBall"), ("bsk", "Basketball"), ("lbsk", "LBasketball"),
        ("scr", "Soccer"), ("vly", "Volleyball"), ("bvly", "BVolleyball"), ("tns", "Tennis"),
        ("bsb", "Baseball"), ("ftb", "Football"),
    };

    protected SceneTest() => PlayerPrefs.DeleteAll();

    protected static string Scene => SceneManager.GetActiveScene().name;

    protected static T Get<T>(string objectName) => Player.Find(objectName).GetComponent<T>();

    protected static GameObject[] All(string name) =>
        SceneManager.GetActiveScene().GetRootGameObjects().Where(o => o.name == name).ToArray();

    protected static bool Shown(string objectName) => Player.Find(objectName).activeSelf;

    protected static void Frame() => Player.Wait(Player.FrameTime);

    /// <summary>What the scripts print while action runs: the console's and the speaker's lines.</summary>
    protected static string Output(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}

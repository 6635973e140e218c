/*
 * A line-by-line text console over Player. Main boots the Menu scene, then splits each input line
 * into words, and Run picks a Player call or Show from the first word and the word count. Any
 * exception a command throws is printed with the line, and the loop goes on to the next line.
 * Examples are a bad number, an unknown key name or a missing object. End of input ends the
 * program; an exception from the first Player.Start is not caught.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Starts in Menu, runs one frame, then carries out one command a line from standard input:
/// wait S, hold KEY S, touch TAG, click OBJECT METHOD, show.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Player.Start("Menu");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                // RemoveEmptyEntries stops repeated spaces from making empty words, so a blank or
                // all-space line gives an empty array.
                Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                Console.WriteLine($"cannot do '{line}': {e.Message}");
            }
        }
    }

    static void Run(string[] words)
    {
        // An empty array maps to "" and so to the no-op case. A known word with the wrong count of
        // words misses its guarded case and falls to default: "wait" alone gives "unknown
        // command".
        switch (words.Length > 0 ? words[0] : "")
        {
            case "wait" when words.Length == 2:
                Player.Wait(Seconds(words[1]));
                break;
            case "hold" when words.Length == 3:
                // Enum.Parse matches names case-sensitively, such as RightArrow, and also accepts
                // a number such as 275. Any other text throws, which Main reports.
                Player.Hold(Enum.Parse<KeyCode>(words[1]), Seconds(words[2]));
                break;
            case "touch" when words.Length == 2:
                Player.Touch(words[1]);
                break;
            case "click" when words.Length == 3:
                Player.Click(words[1], words[2]);
                break;
            case "show" when words.Length == 1:
                Show();
                break;
            case "":
                break;
            default:
                throw new ArgumentException("unknown command");
        }
    }

    /// <summary>
    /// The invariant culture makes "0.5" read as half a second under every locale.
    /// </summary>
    static float Seconds(string word) => float.Parse(word, NumberStyles.Float, CultureInfo.InvariantCulture);

    static void Show()
    {
        var scene = SceneManager.GetActiveScene();
        Console.WriteLine("scene " + scene.name);
        foreach (var o in scene.GetRootGameObjects())
        {
            // Prints one line per root object. Each part after the position is added only when
            // that component is present.
            var line = $"  {o.name} {(o.activeSelf ? "active" : "inactive")} at {o.transform.position}";
            if (o.GetComponent<Text>() is Text text)
                line += $" text \"{text.text}\"";
            if (o.GetComponent<SpriteRenderer>() is SpriteRenderer sprite)
                line += $" sprite {sprite.sprite?.name ?? "none"}";
            // SpriteRenderer derives from Renderer, so an object with a sprite prints both its
            // sprite and its colour.
            if (o.GetComponent<Renderer>() is Renderer renderer)
                line += $" colour {renderer.material.color}";
            if (o.GetComponent<Camera>() is Camera camera)
                line += $" background {camera.backgroundColor}";
            if (o.GetComponent<Rigidbody2D>() is Rigidbody2D body)
                line += $" velocity {body.velocity}";
            Console.WriteLine(line);
        }
    }
}

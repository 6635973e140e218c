using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// What the player does, fed to the scripts as the engine would: frames pass, keys are held, the
/// ball enters triggers and UI buttons are clicked.
/// </summary>
public static class Player
{
    public const float FrameTime = 1f / 60;

    /// <summary>Registers the scenes, builds the first one and runs its first frame.</summary>
    public static void Start(string scene)
    {
        Scenes.Register();
        Engine.Start(scene);
        Engine.RunFrame(FrameTime);
    }

    public static void Wait(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
            Engine.RunFrame(FrameTime);
    }

    public static void Hold(KeyCode key, float seconds)
    {
        Engine.HeldKeys.Add(key);
        try
        {
            Wait(seconds);
        }
        finally
        {
            Engine.HeldKeys.Remove(key);
        }
    }

    /// <summary>The ball enters the trigger of the active object tagged tag.</summary>
    public static void Touch(string tag)
    {
        var target = GameObject.FindGameObjectWithTag(tag) ?? throw new ArgumentException($"no active object tagged {tag}");
        var trigger = target.GetComponent<Collider2D>() ?? throw new ArgumentException($"{target.name} has no collider");
        Engine.Trigger(Find("Ball"), trigger);
    }

    /// <summary>A UI button: calls the public method of a script on the object, then runs one frame.</summary>
    public static void Click(string objectName, string method)
    {
        var (script, found) = Find(objectName).GetComponents<MonoBehaviour>()
            .Select(s => (s, s.GetType().GetMethod(method, Type.EmptyTypes)))
            .FirstOrDefault(p => p.Item2 != null);
        if (found == null)
            throw new ArgumentException($"{objectName} has no script with a method {method}");
        found.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        Engine.RunFrame(FrameTime);
    }

    public static GameObject Find(string name) =>
        SceneManager.GetActiveScene().GetRootGameObjects().FirstOrDefault(o => o.name == name)
        ?? throw new ArgumentException($"no object named {name}");
}

// Stand-in for the Unity engine's scene management: a load is carried out at the end of the frame.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            if (!Engine.Scenes.ContainsKey(sceneName))
                throw new ArgumentException($"Scene '{sceneName}' is not in the build.");
            Engine.pendingScene = sceneName;
        }

        public static Scene GetActiveScene() => new Scene { name = Engine.sceneName };
    }

    public struct Scene
    {
        public string name { get; internal set; }

        public GameObject[] GetRootGameObjects() => Engine.scene.ToArray();
    }
}

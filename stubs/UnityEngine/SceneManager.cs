// Stand-in for the Unity engine (no rendering): SceneManager, which builds scenes from builders the host registers.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string pending;

        public static void Register(string sceneName, Action build) => builders[sceneName] = build;

        // Destroys the scene's objects and builds the named scene now.
        public static void LoadScene(string sceneName)
        {
            pending = null;
            Engine.Clear();
            builders[sceneName]();
        }

        // Takes effect at the end of the frame.
        public static void LoadSceneAsync(string sceneName) => pending = sceneName;

        internal static void EndFrame()
        {
            if (pending != null)
                LoadScene(pending);
        }
    }
}

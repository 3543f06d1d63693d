// Stand-in for the Unity engine: scene loading, time, saved values and logging, recorded as lines.
namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel
        {
            get { return Engine.level; }
        }

        // The load happens after the current frame, as in Unity.
        public static void LoadLevel(string name)
        {
            Engine.pending = Engine.Scenes.FindIndex(scene => scene.Key == name);
            if (Engine.pending < 0)
                Engine.Record("no level " + name);
        }

        public static void LoadLevel(int index)
        {
            Engine.pending = index;
        }

        /// <summary>
        /// Records the address; Unity opens it.
        /// </summary>
        public static void OpenURL(string url)
        {
            Engine.Record("url " + url);
        }

        public static void Quit()
        {
            Engine.Record("quit");
            Engine.HasQuit = true;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;

        public static float timeSinceLevelLoad
        {
            get { return (float)(Engine.time - Engine.levelStart); }
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Records only; Unity also stores the value.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            Engine.Record("saved " + key + " = " + value);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Record("log " + message);
        }
    }
}

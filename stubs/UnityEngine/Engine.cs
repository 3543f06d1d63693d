// Stand-in for the Unity engine: the player loop that the host drives. It holds the scene list in
// build order, the loaded scene's objects, the frame's input, and what was drawn or recorded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();
        public static readonly List<GameObject> Objects = new List<GameObject>();
        // Things the player would see or hear that the stand-in cannot show.
        public static readonly List<string> Lines = new List<string>();
        // What OnGUI drew in the last frame.
        public static readonly List<string> Drawn = new List<string>();
        public static KeyCode Key;
        public static bool HasQuit;

        internal static int clickButton = -1;
        internal static float clickX, clickY;
        internal static bool clickUsed;
        internal static double time, levelStart;
        internal static int level = -1, pending = -1;
        static readonly GUISkin defaultSkin = new GUISkin { name = "default" };
        static readonly List<KeyValuePair<IEnumerator, double>> routines = new List<KeyValuePair<IEnumerator, double>>();

        // Starts the engine afresh at the first scene of the build order.
        public static void Boot()
        {
            Time.timeScale = 1;
            AudioListener.volume = 1;
            HasQuit = false;
            Lines.Clear();
            Load(0);
        }

        public static void Load(string name)
        {
            Application.LoadLevel(name);
            if (pending >= 0)
                Load(pending);
        }

        static void Load(int index)
        {
            pending = -1;
            level = index;
            levelStart = time;
            Objects.Clear();
            routines.Clear();
            Drawn.Clear();
            Record("loaded " + Scenes[index].Key);
            Scenes[index].Value();
        }

        // A click at a screen point (top-left origin) in the next frame; 0 is left, 1 right.
        public static void Click(float x, float y, int button)
        {
            clickX = x;
            clickY = y;
            clickButton = button;
        }

        public static void Frame(float seconds)
        {
            time += seconds * Time.timeScale;
            foreach (GameObject target in Objects.ToArray())
                foreach (Component component in target.components.ToArray())
                    if (target.active && !component.started)
                    {
                        component.started = true;
                        Call(component, "Start", new object[0]);
                    }
            Broadcast("Update");
            foreach (KeyValuePair<IEnumerator, double> routine in routines.ToArray())
                if (time >= routine.Value)
                {
                    routines.Remove(routine);
                    StartCoroutine(routine.Key);
                }
            Drawn.Clear();
            Broadcast("OnGUI");
            clickButton = -1;
            clickUsed = false;
            Key = KeyCode.None;
            if (pending >= 0)
                Load(pending);
        }

        static void Broadcast(string message)
        {
            foreach (GameObject target in Objects.ToArray())
                Send(target, message);
        }

        // Calls the message by name, public or not, on each component of an active object, with
        // GUI.skin back at the default skin as each OnGUI begins.
        public static void Send(GameObject target, string message, params object[] arguments)
        {
            foreach (Component component in target.components.ToArray())
                if (target.active)
                {
                    GUI.skin = defaultSkin;
                    Call(component, message, arguments);
                }
        }

        static void Call(Component component, string message, object[] arguments)
        {
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null && method.GetParameters().Length == arguments.Length)
                method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }

        // Runs the routine to its next yield; WaitForSeconds counts scaled time.
        internal static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                routines.Add(new KeyValuePair<IEnumerator, double>(routine, time + (wait == null ? 0 : wait.seconds)));
            }
        }

        internal static void Record(string line)
        {
            Lines.Add(line);
        }

        internal static void Draw(string kind, Rect position, string look, string text)
        {
            Drawn.Add(kind + " " + look + " " + position + (text == "" ? "" : " \"" + text + "\""));
        }
    }
}

// Stand-in for the Unity engine: objects, components and the behaviours that scripts derive from.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool active = true;
        public readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Unlike in Unity, the object joins no scene here; only objects in Engine.Objects get
        /// frames and messages.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;

        public bool active
        {
            get { return gameObject.active; }
            set { gameObject.active = value; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public AudioSource audio
        {
            get { return gameObject.GetComponent<AudioSource>(); }
        }

        public GUITexture guiTexture
        {
            get { return gameObject.GetComponent<GUITexture>(); }
        }

        /// <summary>
        /// Returns nothing, where Unity returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(routine);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play()
        {
            PlayOneShot(clip);
        }

        /// <summary>
        /// Records the clip's name instead of playing it.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
            if (clip != null)
                Engine.Record("sound " + clip.name);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }

    public class Collider : Component
    {
    }

    // The host sets what the wheel stands on; null is in the air.
    public class WheelCollider : Collider
    {
        public Collider ground;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit { collider = ground };
            return ground != null;
        }
    }

    public struct WheelHit
    {
        public Collider collider;
    }

    public class Collision
    {
        public readonly GameObject gameObject;

        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }
    }
}

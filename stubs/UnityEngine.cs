// Stands in for the Unity engine: only the members that src/ and Program.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        List<Component> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// This stub searches only this object, unlike Unity, which also searches its children.
        /// </summary>
        public T GetComponentInChildren<T>() => GetComponent<T>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
        }
    }

    public class Canvas : Component
    {
        public bool enabled = true;
    }

    public class AudioSource : Component
    {
        public bool isPlaying;

        public void Play() => isPlaying = true;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play() => isPlaying = true;
    }

    public class Animator : Component { }

    public class AnimationState
    {
        public string name;
        public float normalizedTime;
    }

    public class Animation : Component
    {
        Dictionary<string, AnimationState> states = new();
        public AnimationState playing;

        public AnimationState this[string name] =>
            states.TryGetValue(name, out var state) ? state : states[name] = new AnimationState { name = name };

        public void Play(string animation)
        {
            foreach (var state in states.Values)
                if (state.name != animation) state.normalizedTime = 0;
            playing = this[animation];
        }
    }

    public static class Input
    {
        public static string buttonDown;

        /// <summary>
        /// This stub accepts any button name, unlike Unity, which throws for a name not set up in
        /// the input manager.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;

        public void AddListener(UnityAction call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public Events.UnityEvent onClick = new();
    }
}

namespace UnityEngine.SceneManagement { }

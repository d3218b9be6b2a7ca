// Stand-in for the Unity engine, which no registry serves: only the members that the game's scripts,
// the start and the tests call. It is not rebuilt; the start in example/ plays the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class HideInInspector : Attribute {
    }

    public class Component {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component {
    }

    public class GameObject {
        public string name;
        public bool activeSelf = true;

        private List<Component> components = new List<Component>();

        public GameObject(string name) {
            this.name = name;
        }

        public void SetActive(bool value) {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls, on each component, the method of that name, public or private, that takes the
        /// argument's type, or no argument when none is given.
        /// </summary>
        public void SendMessage(string methodName, object value = null) {
            Type[] types = value == null ? Type.EmptyTypes : new[] { value.GetType() };
            object[] arguments = value == null ? null : new[] { value };
            foreach(Component component in components) {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
                if(method != null) {
                    method.Invoke(component, arguments);
                }
            }
        }
    }

    public struct Vector3 {
        public static readonly Vector3 zero = new Vector3(0, 0, 0);

        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float sqrMagnitude {
            get { return x * x + y * y + z * z; }
        }

        public static Vector3 operator -(Vector3 a, Vector3 b) {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    /// <summary>
    /// acceleration stands for the phone's accelerometer: whoever plays the engine sets it.
    /// </summary>
    public static class Input {
        public static Vector3 acceleration;
    }

    public static class Time {
        public static float time;
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    public class Sprite {
        public string name;
    }

    /// <summary>
    /// Stands for the speaker: playing a sound logs it.
    /// </summary>
    public class AudioSource : Component {
        public void Play() {
            Debug.Log("Playing " + gameObject.name);
        }
    }
}

// Stand-in for the Unity engine, which can't run here: game objects with their components,
// a transform tree, coroutines run through at once (there are no frames), the log on standard
// output and PlayerPrefs in memory. Only what the game's scripts, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public static implicit operator bool(Object exists)
        {
            // Only a null check here; Unity's conversion also gives false for a destroyed object.
            return exists != null;
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf = true;
        List<Component> components = new List<Component>();

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            // Searches inactive children too, unlike Unity's default, which skips inactive
            // objects.
            for (int i = 0; found == null && i < transform.children.Count; i++)
                found = transform.children[i].GetComponentInChildren<T>();
            return found;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public List<Transform> children = new List<Transform>();

        public void SetParent(Transform parent)
        {
            // Keeps the transform in any earlier parent's list and throws on null, unlike Unity,
            // which moves it and takes null as the root.
            parent.children.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is IEnumerator inner)
                    StartCoroutine(inner);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }
}

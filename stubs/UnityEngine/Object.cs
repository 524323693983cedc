// Stand-in for Unity's object model: objects live in one scene list, and the host drives their
// messages (Awake, Start, Update, OnGUI, OnDestroy) through SendMessage, as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static implicit operator bool(Object o)
        {
            // A destroyed object still converts to true here, unlike Unity, where it converts to
            // false.
            return o != null;
        }

        public static void Destroy(Object o)
        {
            // Removes a GameObject at once and ignores components, unlike Unity, which destroys
            // either at the end of the frame.
            GameObject.s_scene.Remove(o as GameObject);
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.s_scene.ToArray()
                .SelectMany(go => new Object[] { go }.Concat(go.m_components))
                .OfType<T>().ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component { }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_scene = new List<GameObject>();
        internal readonly List<Component> m_components = new List<Component>();
        public string name;

        public GameObject(string name)
        {
            this.name = name;
            s_scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return s_scene.Find(go => go.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Does not call Awake, unlike Unity's AddComponent.
            T component = new T();
            component.gameObject = this;
            m_components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return m_components.OfType<T>().FirstOrDefault();
        }

        // Calls the method of that name, whatever its access, on every component that has one.
        public void SendMessage(string methodName)
        {
            foreach (Component component in m_components.ToArray())
            {
                for (Type type = component.GetType(); type != null; type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public
                        | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    if (method != null)
                    {
                        method.Invoke(component, null);
                        break;
                    }
                }
            }
        }
    }
}

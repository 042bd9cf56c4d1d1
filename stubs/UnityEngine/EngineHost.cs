// Stand-in for the Unity engine's own part of a frame: the scene's objects, and the calls of
// Awake, OnEnable and Start once and of Update every frame. It is no Unity class.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal static List<GameObject> m_objects = new List<GameObject>();

        public static GameObject[] objects
        {
            get { return m_objects.ToArray(); }
        }

        public static void NewScene()
        {
            foreach (GameObject obj in objects)
            {
                Object.Destroy(obj);
            }
        }

        // A prefab is an asset: it leaves the scene and is only copied by Instantiate.
        public static void MakePrefab(GameObject obj)
        {
            m_objects.Remove(obj);
        }

        public static void StartScene()
        {
            foreach (Component component in ActiveComponents())
            {
                if (!component.m_bAwoken)
                {
                    component.m_bAwoken = true;
                    Call(component, "Awake");
                    Call(component, "OnEnable");
                }
            }
            foreach (Component component in ActiveComponents())
            {
                if (component.m_bAwoken && !component.m_bStarted)
                {
                    component.m_bStarted = true;
                    Call(component, "Start");
                }
            }
        }

        /// <summary>
        /// Time.deltaTime takes the value passed in rather than a measured time as in Unity, so a
        /// test chooses each frame's length.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            StartScene();
            foreach (Component component in ActiveComponents())
            {
                if (component.m_bStarted && component.gameObject.activeSelf && !component.m_bDestroyed)
                {
                    Call(component, "Update");
                }
            }
        }

        static List<Component> ActiveComponents()
        {
            List<Component> components = new List<Component>();
            foreach (GameObject obj in m_objects)
            {
                if (obj.activeSelf)
                {
                    components.AddRange(obj.m_components);
                }
            }
            return components;
        }

        internal static bool Call(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    // An exception from a script leaves the loop at once here, while Unity logs it
                    // and still calls the other scripts.
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return true;
                }
            }
            return false;
        }
    }
}

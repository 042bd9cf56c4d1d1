// Stand-in for the Unity engine's GameObject: a named, active or inactive holder of components
// that takes part in the scene's frame loop (EngineHost).
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal List<Component> m_components = new List<Component>();
        bool m_bActive = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            EngineHost.m_objects.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)m_components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_bActive; }
        }

        public void SetActive(bool value)
        {
            if (m_bActive == value)
            {
                return;
            }
            m_bActive = value;
            foreach (Component component in m_components.ToArray())
            {
                if (component.m_bAwoken)
                {
                    EngineHost.Call(component, value ? "OnEnable" : "OnDisable");
                }
            }
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in m_components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        /// <summary>
        /// Awake and OnEnable wait for the next StartScene or Frame here, while Unity calls them
        /// inside AddComponent when the object is active.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            m_components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            bool bReceived = false;
            foreach (Component component in m_components.ToArray())
            {
                bReceived |= EngineHost.Call(component, methodName);
            }
            if (!bReceived && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        protected internal override Object Copy()
        {
            GameObject copy = new GameObject(name);
            copy.m_bActive = m_bActive;
            copy.transform.localPosition = transform.position;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in m_components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component componentCopy = (Component)component.Copy();
                componentCopy.gameObject = copy;
                componentCopy.m_bAwoken = false;
                componentCopy.m_bStarted = false;
                copy.m_components.Add(componentCopy);
            }
            return copy;
        }

        /// <summary>
        /// Takes the object out of the scene at once and calls OnDisable but never OnDestroy, while
        /// Unity finishes a Destroy after the current Update loop and calls OnDestroy.
        /// </summary>
        internal override void MarkDestroyed()
        {
            SetActive(false);
            base.MarkDestroyed();
            foreach (Component component in m_components)
            {
                component.MarkDestroyed();
            }
            EngineHost.m_objects.Remove(this);
        }
    }
}

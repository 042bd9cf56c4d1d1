// Stand-ins for the Unity engine's Component, MonoBehaviour, Transform and Camera. Transforms
// carry a position only: world position is the parent's plus the local one.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject;
        internal bool m_bAwoken;
        internal bool m_bStarted;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            gameObject.SendMessage(methodName, options);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Camera : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        Transform m_parent;

        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.position + localPosition; }
            set { localPosition = m_parent == null ? value : value - m_parent.position; }
        }

        public Transform parent
        {
            get { return m_parent; }
            set
            {
                Vector3 worldPosition = position;
                m_parent = value;
                position = worldPosition;
            }
        }

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }

        // Nothing here rotates, so a move in the object's own space is the same as in world space.
        public void Translate(Vector3 translation, Space relativeTo)
        {
            position = position + translation;
        }
    }
}

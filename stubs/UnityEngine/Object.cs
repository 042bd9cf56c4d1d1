// Stand-in for the Unity engine's Object: a name, Instantiate, Destroy, and equality with null
// once destroyed.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool m_bDestroyed;

        public static Object Instantiate(Object original)
        {
            Object copy = original.Copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Instantiate(original);
            ((GameObject)copy).transform.position = position;
            return copy;
        }

        /// <summary>
        /// Here the object compares equal to null straight away, while Unity delays the destroy
        /// until after the current Update loop and only then compares it equal to null.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.MarkDestroyed();
        }

        protected internal virtual Object Copy()
        {
            return (Object)MemberwiseClone();
        }

        internal virtual void MarkDestroyed()
        {
            m_bDestroyed = true;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.m_bDestroyed;
            bool yNull = (object)y == null || y.m_bDestroyed;
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}

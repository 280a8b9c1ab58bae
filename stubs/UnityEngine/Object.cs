// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The base of every engine object. A destroyed object compares equal to null, as in the engine.
    /// The live objects are kept in one list, so the Find calls can search them.
    /// </summary>
    public class Object
    {
        static int lastInstanceId;
        static readonly List<Object> liveObjects = new List<Object>();

        int instanceId;
        string objectName = "";
        bool destroyed;

        public Object()
        {
            Register();
        }

        void Register()
        {
            lock (liveObjects)
            {
                instanceId = ++lastInstanceId;
                destroyed = false;
                liveObjects.Add(this);
            }
        }

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID()
        {
            return instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        // There is no clock in the stand-in, so a delayed destroy takes effect at once.
        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj))
                obj.OnDestroy();
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            Destroy(obj, 0f);
        }

        public static void DestroyImmediate(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void DestroyObject(Object obj, float t)
        {
            Destroy(obj, t);
        }

        public static void DestroyObject(Object obj)
        {
            Destroy(obj, 0f);
        }

        /// <summary>Marks the object destroyed; the object model adds what it owns.</summary>
        internal virtual void OnDestroy()
        {
            MarkDestroyed();
        }

        internal void MarkDestroyed()
        {
            lock (liveObjects)
            {
                destroyed = true;
                liveObjects.Remove(this);
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static Object Instantiate(Object original)
        {
            if (IsNull(original))
                throw new ArgumentException("The thing you want to instantiate is null.");
            return original.Clone();
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Instantiate(original);
            Transform transform = copy is GameObject go ? go.transform : copy is Component c ? c.transform : null;
            if (transform != null)
            {
                transform.position = position;
                transform.rotation = rotation;
            }
            return copy;
        }

        /// <summary>Copies the object: a new instance id, the same field values, the name with "(Clone)".</summary>
        internal virtual Object Clone()
        {
            Object copy = CopyFields();
            copy.name = name + "(Clone)";
            return copy;
        }

        internal Object CopyFields()
        {
            Object copy = (Object)MemberwiseClone();
            copy.Register();
            copy.AfterCopy();
            return copy;
        }

        /// <summary>Gives a fresh copy its own lists where it must not share the original's.</summary>
        internal virtual void AfterCopy()
        {
        }

        /// <summary>The live objects of the type; inactive game objects and their components are left
        /// out unless asked for.</summary>
        static Object[] FindLive(Type type, bool includeInactive)
        {
            var found = new List<Object>();
            lock (liveObjects)
            {
                foreach (Object o in liveObjects)
                {
                    if (!type.IsInstanceOfType(o))
                        continue;
                    GameObject go = o is GameObject g ? g : o is Component c ? c.gameObject : null;
                    if (includeInactive || go == null || go.activeInHierarchy)
                        found.Add(o);
                }
            }
            return found.ToArray();
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return FindLive(type, false);
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] found = FindLive(type, false);
            return found.Length > 0 ? found[0] : null;
        }

        public static Object[] FindSceneObjectsOfType(Type type)
        {
            return FindLive(type, false);
        }

        public static Object[] FindObjectsOfTypeIncludingAssets(Type type)
        {
            return FindLive(type, true);
        }
    }
}

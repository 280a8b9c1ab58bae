// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    /// <summary>
    /// An object in the scene: it holds its components (the first is always its Transform), a tag,
    /// a layer and an active state, and it passes messages to its MonoBehaviours.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        bool activeSelfFlag = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type type in components)
                AddComponent(type);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>
        /// Any string is accepted, unlike Unity, where setting a tag that is not defined in the tag
        /// manager gives an error.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        /// <summary>
        /// Any number is stored, unlike Unity, which reports an error for a layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }

        public bool isStatic { get; set; }

        public bool CompareTag(string tag)
        {
            // Any string is compared, unlike Unity, which reports an error when the tag is not
            // defined.
            return this.tag == tag;
        }

        internal bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return activeSelfFlag && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public bool active
        {
            get { return activeSelfFlag; }
            set { activeSelfFlag = value; }
        }

        public void SetActiveRecursively(bool state)
        {
            activeSelfFlag = state;
            foreach (Transform child in transform.children)
                child.gameObject.SetActiveRecursively(state);
        }

        /// <summary>
        /// The body is empty, so nothing moves, unlike Unity, which poses the object and its
        /// children as the clip sets them at the given time.
        /// </summary>
        public void SampleAnimation(AnimationClip animation, float time)
        {
        }

        // Components

        /// <summary>Finds a type by its name (or full name), in this assembly first.</summary>
        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            Type found = typeof(GameObject).Assembly.GetType("UnityEngine." + name);
            if (found != null)
                return found;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in SafeTypes(assembly))
                {
                    if (type.Name == name || type.FullName == name)
                        return type;
                }
            }
            return null;
        }

        static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
                return null;
            if (componentType == typeof(Transform) && components.Count > 0)
                return null;
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.owner = this;
            components.Add(component);
            return component;
        }

        public Component AddComponent(string className)
        {
            return AddComponent(FindType(className));
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return type == null ? null : components.FirstOrDefault(type.IsInstanceOfType);
        }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c.GetType().Name == type || c.GetType().FullName == type);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component[] GetComponents(Type type)
        {
            return components.Where(type.IsInstanceOfType).ToArray();
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.OfType<T>().ToArray();
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentsInChildren(type, false).FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return (T)GetComponentInChildren(typeof(T));
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        /// <summary>The components of this object and its children, depth first; inactive objects only when asked.</summary>
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var found = new List<Component>();
            CollectInChildren(type, includeInactive, found);
            return found.ToArray();
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> found)
        {
            if (!includeInactive && !activeInHierarchy)
                return;
            found.AddRange(GetComponents(type));
            foreach (Transform child in transform.children)
                child.gameObject.CollectInChildren(type, includeInactive, found);
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Light light { get { return GetComponent<Light>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public ConstantForce constantForce { get { return GetComponent<ConstantForce>(); } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public HingeJoint hingeJoint { get { return GetComponent<HingeJoint>(); } }
        public NetworkView networkView { get { return GetComponent<NetworkView>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        // Finding

        static IEnumerable<GameObject> ActiveObjects()
        {
            return FindObjectsOfType(typeof(GameObject)).Cast<GameObject>();
        }

        /// <summary>Finds an active object by name, or by a path of names from a root object ("a/b/c").</summary>
        public static GameObject Find(string name)
        {
            if (name == null)
                return null;
            if (!name.Contains('/'))
                return ActiveObjects().FirstOrDefault(go => go.name == name);
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string rootName = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject root in ActiveObjects().Where(go => go.transform.parent == null && go.name == rootName))
            {
                if (slash < 0)
                    return root;
                Transform found = root.transform.Find(path.Substring(slash + 1));
                if (found != null && found.gameObject.activeInHierarchy)
                    return found.gameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return ActiveObjects().FirstOrDefault(go => go.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return ActiveObjects().Where(go => go.tag == tag).ToArray();
        }

        /// <summary>A new object named after the shape, with the shape's parts where their types exist.</summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var primitive = new GameObject(type.ToString());
            primitive.AddComponent("MeshFilter");
            primitive.AddComponent("MeshRenderer");
            switch (type)
            {
                case PrimitiveType.Sphere: primitive.AddComponent("SphereCollider"); break;
                case PrimitiveType.Capsule: primitive.AddComponent("CapsuleCollider"); break;
                case PrimitiveType.Plane: primitive.AddComponent("MeshCollider"); break;
                // Every shape not named above gets a box collider here, unlike Unity, which gives
                // its cylinder a capsule collider and its quad a mesh collider.
                default: primitive.AddComponent("BoxCollider"); break;
            }
            return primitive;
        }

        // Messages

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            Deliver(new[] { this }, methodName, value, options);
        }

        public void SendMessageUpwards(string methodName)
        {
            SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            SendMessageUpwards(methodName, null, options);
        }

        /// <summary>Sends to this object and then each of its parents.</summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            var targets = new List<GameObject>();
            for (Transform t = transform; t != null; t = t.parent)
                targets.Add(t.gameObject);
            Deliver(targets, methodName, value, options);
        }

        public void BroadcastMessage(string methodName)
        {
            BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            BroadcastMessage(methodName, null, options);
        }

        /// <summary>Sends to this object and then all its children, depth first.</summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            var targets = new List<GameObject>();
            CollectTree(targets);
            Deliver(targets, methodName, parameter, options);
        }

        void CollectTree(List<GameObject> targets)
        {
            targets.Add(this);
            foreach (Transform child in transform.children)
                child.gameObject.CollectTree(targets);
        }

        /// <summary>
        /// Calls the named method, public or not, on every MonoBehaviour of the active objects given:
        /// with the value when the method takes one parameter, without it when it takes none.
        /// </summary>
        static void Deliver(IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in targets.ToList())
            {
                if (!go.activeInHierarchy)
                    continue;
                foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour>().ToList())
                {
                    MethodInfo method = FindMethod(behaviour.GetType(), methodName, value);
                    if (method == null)
                        continue;
                    received = true;
                    object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
                    try
                    {
                        method.Invoke(behaviour, args);
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        internal static MethodInfo FindMethod(Type type, string methodName, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(flags))
                {
                    if (method.Name != methodName)
                        continue;
                    ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length == 0)
                        return method;
                    if (parameters.Length == 1 && (value == null ? !parameters[0].ParameterType.IsValueType : parameters[0].ParameterType.IsInstanceOfType(value)))
                        return method;
                }
            }
            return null;
        }

        // Copies and destroying

        internal override void AfterCopy()
        {
            components = new List<Component>();
        }

        /// <summary>Copies the object with its components and children; the copy's name ends in "(Clone)".</summary>
        internal override Object Clone()
        {
            GameObject copy = CopyTree(null);
            copy.name = name + "(Clone)";
            return copy;
        }

        GameObject CopyTree(Transform parent)
        {
            var copy = (GameObject)CopyFields();
            foreach (Component component in components)
            {
                var componentCopy = (Component)component.CopyFields();
                componentCopy.owner = copy;
                copy.components.Add(componentCopy);
            }
            Transform transformCopy = copy.transform;
            transformCopy.parentTransform = parent;
            parent?.children.Add(transformCopy);
            foreach (Transform child in transform.children)
                child.gameObject.CopyTree(transformCopy);
            return copy;
        }

        /// <summary>Destroys the object with its components and children, and takes it from its parent.</summary>
        internal override void OnDestroy()
        {
            foreach (Transform child in transform.children.ToList())
                Destroy(child.gameObject);
            transform.parentTransform?.children.Remove(transform);
            foreach (Component component in components)
                component.MarkDestroyed();
            MarkDestroyed();
        }
    }
}

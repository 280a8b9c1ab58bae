// A plain stand-in for the Unity engine: only what the blocks call.
using System;

namespace UnityEngine
{
    /// <summary>A part of a game object. The calls about the object pass on to its game object.</summary>
    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner != null ? owner.name : base.name; }
            set { if (owner != null) owner.name = value; else base.name = value; }
        }

        public string tag
        {
            get { return owner.tag; }
            set { owner.tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return owner.CompareTag(tag);
        }

        public Rigidbody rigidbody { get { return owner.rigidbody; } }
        public Light light { get { return owner.light; } }
        public Renderer renderer { get { return owner.renderer; } }
        public Camera camera { get { return owner.camera; } }
        public Animation animation { get { return owner.animation; } }
        public AudioSource audio { get { return owner.audio; } }
        public Collider collider { get { return owner.collider; } }
        public ConstantForce constantForce { get { return owner.constantForce; } }
        public GUIText guiText { get { return owner.guiText; } }
        public GUITexture guiTexture { get { return owner.guiTexture; } }
        public HingeJoint hingeJoint { get { return owner.hingeJoint; } }
        public NetworkView networkView { get { return owner.networkView; } }
        public ParticleEmitter particleEmitter { get { return owner.particleEmitter; } }
        public ParticleSystem particleSystem { get { return owner.particleSystem; } }

        public Component GetComponent(Type type)
        {
            return owner.GetComponent(type);
        }

        public Component GetComponent(string type)
        {
            return owner.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return owner.GetComponent<T>();
        }

        public Component[] GetComponents(Type type)
        {
            return owner.GetComponents(type);
        }

        public T[] GetComponents<T>() where T : Component
        {
            return owner.GetComponents<T>();
        }

        public Component GetComponentInChildren(Type type)
        {
            return owner.GetComponentInChildren(type);
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return owner.GetComponentInChildren<T>();
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return owner.GetComponentsInChildren(type);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            return owner.GetComponentsInChildren(type, includeInactive);
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return owner.GetComponentsInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return owner.GetComponentsInChildren<T>(includeInactive);
        }

        public void SendMessage(string methodName)
        {
            owner.SendMessage(methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            owner.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            owner.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            owner.SendMessage(methodName, options);
        }

        public void SendMessageUpwards(string methodName)
        {
            owner.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            owner.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            owner.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            owner.SendMessageUpwards(methodName, options);
        }

        public void BroadcastMessage(string methodName)
        {
            owner.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            owner.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            owner.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            owner.BroadcastMessage(methodName, options);
        }

        /// <summary>A component is copied with its whole game object; the copy's matching component is returned.</summary>
        internal override Object Clone()
        {
            if (owner == null)
                return base.Clone();
            var copy = (GameObject)owner.Clone();
            return copy.components[owner.components.IndexOf(this)];
        }

        internal override void OnDestroy()
        {
            base.OnDestroy();
            owner?.components.Remove(this);
        }
    }
}

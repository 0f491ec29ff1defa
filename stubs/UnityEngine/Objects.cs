// Stand-in for Unity's object model (not Unity itself): GameObject, components and the parts the
// scripts get from them. Parts hold state only; nothing is drawn and no physics world moves bodies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string ownName;

        public virtual string name { get => ownName; set => ownName = value; }

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            Engine.destroys.Add((obj, Engine.Now + t));
        }

        public static void DestroyObject(Object obj) => Destroy(obj, 0f);

        internal virtual void DestroyNow() => destroyed = true;

        // Copies a prefab into the scene as "<name>(Clone)" and runs its scripts' Awake and Main.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original is Component part ? part.gameObject : (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.components.Clear();
            foreach (var component in source.components)
            {
                // Copy uses MemberwiseClone, so every field, private ones included, is copied and
                // referenced objects are shared with the prefab, while Unity copies only
                // serialized fields.
                var clone = component.Copy();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Awaken(copy.components.OfType<MonoBehaviour>().ToList());
            return original is Component ? copy.GetComponent(original.GetType()) : copy;
        }

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.Scene.Add(this);
        }

        public bool active { get => activeSelf; set => activeSelf = value; }

        public Transform transform => (Transform)components[0];

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Unity runs a MonoBehaviour's Awake as soon as AddComponent adds it; here the component
        /// is only constructed and attached.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Exact name match only: a '/' is not read as a hierarchy path, as Unity reads it.
        /// </summary>
        public static GameObject Find(string name) => Engine.Scene.FirstOrDefault(o => o.activeSelf && o.name == name);

        /// <summary>
        /// An undefined tag gives null here, where Unity throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Engine.Scene.FirstOrDefault(o => o.activeSelf && o.tag == tag);

        internal override void DestroyNow()
        {
            destroyed = true;
            foreach (var component in components) component.destroyed = true;
            Engine.Scene.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component Copy() => (Component)MemberwiseClone();

        internal override void DestroyNow()
        {
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var running = new Routine { owner = this, body = routine };
            Engine.routines.Add(running);
            running.Step();
            return running;
        }

        public static void print(object message) => Debug.Log(message);

        internal override Component Copy()
        {
            var copy = (MonoBehaviour)base.Copy();
            copy.started = false;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        public Quaternion rotation { get => Quaternion.Euler(eulerAngles); set => eulerAngles = value.eulerAngles; }

        public Vector3 forward => rotation * Vector3.forward;
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.material = new Material { mainTexture = material.mainTexture };
            return copy;
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
        public Font font;
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// Always returns true; Unity returns false when there is no clip of that name.
        /// </summary>
        public bool Play(string animation)
        {
            Engine.Write("animation " + animation + " on " + name);
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float far = 1000;

        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool useGravity = true;
        public Vector3 velocity;
        public float mass = 1;

        /// <summary>
        /// Velocity changes at once, as if the force ran for one 0.02 s step; Unity applies the
        /// force at the next physics step.
        /// </summary>
        public void AddForce(Vector3 force) { if (!isKinematic) velocity += force * 0.02f / mass; }
    }

    public class Collider : Component { }

    public class ControllerColliderHit
    {
        public ControllerColliderHit(Collider collider) { this.collider = collider; }

        public Collider collider { get; }

        public GameObject gameObject => collider.gameObject;
    }

    public class Collision
    {
        public Collision(Collider collider) { this.collider = collider; }

        public Collider collider { get; }

        public GameObject gameObject => collider.gameObject;
    }
}

// Stand-in for the Unity engine's UnityEngine.Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour and coroutines. Engine (Engine.cs) keeps the objects of the scene and runs them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // As in Unity, a destroyed object tests false and equals null.
        public static implicit operator bool(Object obj) => !(obj is null) && !obj.destroyed;
        public static bool operator ==(Object x, Object y) => x ? ReferenceEquals(x, y) : !y;
        public static bool operator !=(Object x, Object y) => !(x == y);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        // The object goes at the end of the frame in which t seconds have passed.
        public static void Destroy(Object obj, float t = 0f) => Engine.Destroy(obj, Time.time + t);

        // A copy of a GameObject with copies of its components, at position.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.SetActive(source.activeSelf);
            foreach (Component component in source.components.Skip(1))
            {
                copy.Attach((Component)component.MemberwiseClone());
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            Engine.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";
        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        // The first component that is a T, a subclass of T included.
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            component.destroyed = false;
            component.activeInScene = false;
            if (component is MonoBehaviour behaviour)
            {
                behaviour.started = false;
            }
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.activeInHierarchy && o.tag == tag).ToArray();
    }

    public class Component : Object
    {
        // Whether the component was active and enabled at the last frame (see Engine.Frame).
        internal bool activeInScene;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // Called by the frame when the component is switched on or off in the scene.
        internal virtual void OnActiveChanged(bool active) { }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Transform parent { get; set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Runs the routine at once up to its first yield; the frames run the rest.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }
    }

    public sealed class Coroutine
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        int steppedAt;
        float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool finished { get; private set; }

        internal void Step()
        {
            steppedAt = Engine.frame;
            finished = !routine.MoveNext();
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeAt = Time.time + (wait == null ? 0f : wait.seconds);
        }

        // Once a frame: a later frame whose time has reached the wait resumes the routine. As in
        // Unity, the routine stops once its object is destroyed or deactivated.
        internal void Update()
        {
            if (!owner || !owner.gameObject.activeInHierarchy)
            {
                finished = true;
            }
            else if (Engine.frame > steppedAt && Time.time + 0.0001f >= resumeAt)
            {
                Step();
            }
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}

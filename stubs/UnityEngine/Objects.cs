/*
 * Stand-in of the game engine (not the engine itself): objects, components, behaviours and the
 * transform hierarchy, with only the members the scripts in src/ call. Written from those callers.
 * There is no renderer, physics or sound here; Engine.Frame (Engine.cs) plays the frame loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string m_Name = "";

        public virtual string name { get => m_Name; set => m_Name = value; }

        public static implicit operator bool(Object o) => !ReferenceEquals(o, null);
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !ReferenceEquals(a, b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
    }

    public sealed class GameObject : Object
    {
        // Every object of the loaded scene, in the order it was made.
        internal static readonly List<GameObject> all = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        bool m_Active = true;

        public string tag { get; set; } = "Untagged";
        public Transform transform { get; private set; }
        public GameObject gameObject => this;
        public bool activeSelf => m_Active;
        public bool activeInHierarchy => m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            all.Add(this);
            foreach (Type type in components)
                AddComponent(type);
        }

        public void SetActive(bool value)
        {
            m_Active = value;
            if (!value)
                Coroutine.StopInactive();
        }

        public static GameObject Find(string name) => all.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        public T GetComponent<T>() where T : class => GetComponent(typeof(T)) as T;

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>(true))
                if (GetComponent(required.type) == null)
                    AddComponent(required.type);
            if (type == typeof(RectTransform) && !(transform is RectTransform))
                return ReplaceTransform(new RectTransform());
            var component = (Component)Activator.CreateInstance(type, true);
            Serializer.FillDefaults(component);
            Attach(component);
            if (component is MonoBehaviour behaviour)
                Engine.behaviours.Add(behaviour);
            return component;
        }

        // Calls the method on each enabled behaviour, as the engine's physics does with
        // OnTriggerEnter and OnCollisionEnter.
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy)
                return;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                if (behaviour.enabled)
                    Engine.Call(behaviour, methodName, value);
        }

        void Attach(Component component)
        {
            component.m_GameObject = this;
            components.Add(component);
        }

        // A UI object's Transform becomes a RectTransform, keeping its place and children.
        Transform ReplaceTransform(RectTransform rect)
        {
            Transform old = transform;
            rect.m_GameObject = this;
            rect.m_Parent = old.m_Parent;
            rect.m_LocalPosition = old.m_LocalPosition;
            rect.m_LocalRotation = old.m_LocalRotation;
            rect.localScale = old.localScale;
            foreach (GameObject o in all)
                if (o.transform.m_Parent == old)
                    o.transform.m_Parent = rect;
            components[components.IndexOf(old)] = rect;
            transform = rect;
            return rect;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject => m_GameObject;
        public Transform transform => m_GameObject.transform;
        public override string name { get => m_GameObject.name; set => m_GameObject.name = value; }
        public string tag { get => m_GameObject.tag; set => m_GameObject.tag = value; }

        public T GetComponent<T>() where T : class => m_GameObject.GetComponent<T>();
        public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
        public Component GetComponent(string type) => m_GameObject.GetComponent(type);
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Coroutine.Start(this, routine);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Call(this, methodName, null));

        public static void print(object message) => Debug.Log(message);
    }

    public sealed class Coroutine
    {
        static readonly List<Coroutine> running = new List<Coroutine>();

        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        object waitingFor;
        int yieldFrame;
        internal bool done;

        Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            running.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        void Step()
        {
            if (!routine.MoveNext())
            {
                done = true;
                running.Remove(this);
                return;
            }
            waitingFor = routine.Current;
            yieldFrame = Engine.frameCount;
            if (waitingFor is WaitForSeconds wait)
                wait.until = Time.m_Time + wait.seconds;
        }

        // WaitForSeconds waits scaled time; anything else waits for the next frame.
        bool Ready() => waitingFor is WaitForSeconds wait ? Time.m_Time + 1e-6 >= wait.until : Engine.frameCount > yieldFrame;

        // Resumes, once a frame, each coroutine whose wait is over.
        internal static void ResumeAll()
        {
            foreach (Coroutine coroutine in running.ToList())
                if (!coroutine.done && coroutine.Ready())
                    coroutine.Step();
        }

        // Deactivating an object stops the coroutines of its behaviours.
        internal static void StopInactive()
        {
            foreach (Coroutine coroutine in running.Where(c => !c.owner.gameObject.activeInHierarchy).ToList())
            {
                coroutine.done = true;
                running.Remove(coroutine);
            }
        }

        internal static void StopAll()
        {
            running.ForEach(c => c.done = true);
            running.Clear();
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        internal double until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // What the engine's serializer gives a new component: "" for null strings, empty arrays and a
    // new instance of each [Serializable] class.
    static class Serializer
    {
        internal static void FillDefaults(Component component)
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(component) != null)
                    continue;
                Type type = field.FieldType;
                if (type == typeof(string))
                    field.SetValue(component, "");
                else if (type.IsArray)
                    field.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
                else if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Object).IsAssignableFrom(type))
                    field.SetValue(component, Activator.CreateInstance(type, true));
            }
        }
    }
}

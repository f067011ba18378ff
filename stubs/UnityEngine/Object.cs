// Stand-in for Unity's engine, which cannot run here: the objects, components and scripts of a
// scene, with only the members the game's scripts use. PlayerLoop runs them as Unity's player does.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            return ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            // This is plain reference equality, so a destroyed object's Equals(null) is false,
            // unlike Unity, whose Equals treats a destroyed object as null.
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            PlayerLoop.destroys.Add(new KeyValuePair<Object, double>(obj, PlayerLoop.time + t));
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public int layer;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.objects.Add(this);
        }

        public T GetComponent<T>() where T : Component
        {
            // Destroyed components stay listed, so a destroyed match is returned even when a live
            // one follows it; Unity would return the live one.
            foreach (Component component in components)
            {
                if (component is T found)
                    return found;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            // The name is copied once, unlike Unity, where a component's name always reads its
            // game object's current name.
            component.name = name;
            components.Add(component);
            MonoBehaviour script = component as MonoBehaviour;
            if (!(script is null))
                script.Send("Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public Animation animation
        {
            get { return GetComponent<Animation>(); }
        }

        public Rigidbody2D rigidbody2D
        {
            get { return GetComponent<Rigidbody2D>(); }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Unity finds a script's messages (Awake, Start, Update, invoked methods) by name, private
        // ones included.
        internal object Send(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method == null ? null : method.Invoke(this, null);
        }

        /// <summary>
        /// Returns nothing, unlike Unity, which returns a Coroutine handle.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.StartCoroutine(this, routine, null);
        }

        public void StartCoroutine(string methodName)
        {
            PlayerLoop.StartCoroutine(this, (IEnumerator)Send(methodName), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            PlayerLoop.coroutines.RemoveAll(c => ReferenceEquals(c.owner, this) && c.name == methodName);
        }

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.invokes.Add(new PlayerLoop.Routine { owner = this, name = methodName, at = PlayerLoop.time + time });
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.invokes.RemoveAll(c => ReferenceEquals(c.owner, this) && c.name == methodName);
        }
    }
}

// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only the members that src/, the host and the tests call, written from
// those callers. No rendering, physics or sound; Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool Alive()
        {
            return !destroyed;
        }//method

        // False when null or destroyed, as in if (!target).
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && obj.Alive();
        }//method

        public override string ToString()
        {
            return name;
        }//method

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Engine.Copy(original as GameObject, position, rotation) as T;
        }//method

        public static void Destroy(Object obj, float t = 0f)
        {
            Engine.destroys.Add(new Engine.Timed { target = obj, due = Time.time + t });
        }//method

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.kept = true;
        }//method

        // Active objects, and the components on them, that are a T.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in Engine.objects)
            {
                if (!go.activeInHierarchy) continue;
                if (go is T) found.Add(go as T);
                foreach (Component c in go.components)
                {
                    if (c is T) found.Add(c as T);
                }//foreach
            }//foreach
            return found.ToArray();
        }//method
    }//class

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal bool kept;
        internal readonly List<Component> components = new List<Component>();

        // Joins the active scene.
        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }//constructor

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get; private set; }
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }//method

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found) return found;
            }//foreach
            return default(T);
        }//method

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }//method

        public static GameObject Find(string name)
        {
            return Engine.objects.Find(go => go.activeInHierarchy && go.name == name);
        }//method

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.objects.Find(go => go.activeInHierarchy && go.tag == tag);
        }//method

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }//method

        // Calls that method, private ones too, on each MonoBehaviour here: a click or a contact.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour) Engine.Call((MonoBehaviour)c, methodName, value);
            }//foreach
        }//method
    }//class

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        internal override bool Alive()
        {
            return !destroyed && gameObject;
        }//method

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }//method

        // A copy for Instantiate, pointing at the copied object and not yet awake.
        internal Component CopyTo(GameObject copy)
        {
            Component c = (Component)MemberwiseClone();
            c.gameObject = copy;
            if (c is MonoBehaviour b) b.awoken = b.started = false;
            return c;
        }//method
    }//class

    public class Behaviour : Component
    {
        public bool enabled = true;
    }//class

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        // Calls the method after time scaled seconds, even if this object is deactivated by then.
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Timed { target = this, method = methodName, due = Time.time + time });
        }//method

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(t => t.target == this && t.method == methodName);
        }//method

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Run(this, routine);
        }//method

        public static void print(object message)
        {
            Console.WriteLine(message);
        }//method
    }//class

    // World values only: a child does not move with its parent.
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Quaternion localRotation { get { return rotation; } }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }//method

        public void LookAt(Transform target)
        {
            LookAt(target.position);
        }//method

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = worldPosition - position;
            float flat = (float)Math.Sqrt(d.x * d.x + d.z * d.z);
            rotation = Quaternion.Euler(-Mathf.Degrees(Math.Atan2(d.y, flat)), Mathf.Degrees(Math.Atan2(d.x, d.z)), 0f);
        }//method
    }//class
}

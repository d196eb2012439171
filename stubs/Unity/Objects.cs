// Stand-in for the Unity object model: Object, GameObject, Component, Transform, RectTransform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space
    {
        World,
        Self,
    }

    public class Object
    {
        string m_name = "";
        internal bool m_destroyed;

        public virtual string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        internal bool IsAlive { get { return !m_destroyed; } }

        static bool Same(Object a, Object b)
        {
            bool aNull = (object)a == null || a.m_destroyed;
            bool bNull = (object)b == null || b.m_destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator ==(Object a, Object b) { return Same(a, b); }
        public static bool operator !=(Object a, Object b) { return !Same(a, b); }
        public static implicit operator bool(Object o) { return !Same(o, null); }

        public override bool Equals(object o) { return Same(this, o as Object) && (o == null || o is Object); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Instantiate(original);
        }

        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if ((object)go == null && target is Component)
            {
                go = ((Component)target).gameObject;
            }
            if ((object)go == null)
            {
                return;
            }
            lock (Engine.Sync)
            {
                go.transform.root.gameObject.m_dontDestroy = true;
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_activeSelf = true;
        internal bool m_isAsset;
        internal bool m_dontDestroy;
        internal List<PersistentCall> m_pointerCalls;   // editor-wired "click/down/up/exit" listeners

        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false, typeof(Transform))
        {
        }

        internal GameObject(string name, bool asset, Type transformType)
        {
            this.name = name;
            m_isAsset = asset;
            m_transform = (Transform)Activator.CreateInstance(transformType);
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            if (!asset)
            {
                Engine.AddRoot(this);
            }
        }

        public Transform transform { get { return m_transform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_isAsset || m_destroyed)
                {
                    return false;
                }
                for (Transform t = m_transform; t != null; t = t.m_parent)
                {
                    if (!t.m_gameObject.m_activeSelf)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            bool was;
            lock (Engine.Sync)
            {
                if (m_activeSelf == value)
                {
                    return;
                }
                was = activeInHierarchy;
                m_activeSelf = value;
            }
            Engine.OnHierarchyActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        // Prefab reading and cloning add components without their required ones.
        internal Component AddComponent(Type type, bool addRequired = true)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (addRequired && req.m_Type0 != null && GetComponent(req.m_Type0) == null)
                {
                    AddComponent(req.m_Type0);
                }
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            lock (Engine.Sync)
            {
                m_components.Add(c);
            }
            if (c is MonoBehaviour && activeInHierarchy)
            {
                Engine.Activate((MonoBehaviour)c);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        internal Component GetComponent(Type type)
        {
            lock (Engine.Sync)
            {
                foreach (Component c in m_components)
                {
                    if (type.IsInstanceOfType(c) && !c.m_destroyed)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public T GetComponentInChildren<T>()
        {
            return m_transform.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return m_transform.GetComponentsInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return m_transform.GetComponentsInChildren<T>(false);
        }

        internal void SendMessage(string method)
        {
            foreach (Component c in Engine.Snapshot(m_components))
            {
                if (c is MonoBehaviour && !c.m_destroyed)
                {
                    Engine.Call((MonoBehaviour)c, method);
                }
            }
        }

        public static GameObject Find(string name)
        {
            return Engine.FindActive(go => go.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.FindActive(go => go.tag == tag);
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }

        public Transform transform { get { return m_gameObject == null ? null : m_gameObject.m_transform; } }

        public string tag
        {
            get { return m_gameObject.tag; }
            set { m_gameObject.tag = value; }
        }

        public override string name
        {
            get { return m_gameObject == null ? base.name : m_gameObject.name; }
            set
            {
                if (m_gameObject == null)
                {
                    base.name = value;
                }
                else
                {
                    m_gameObject.name = value;
                }
            }
        }

        public T GetComponent<T>()
        {
            return m_gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            foreach (T c in transform.GetComponentsInChildren<T>(false))
            {
                return c;
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            lock (Engine.Sync)
            {
                Collect(transform, includeInactive, found);
            }
            return found.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !t.m_gameObject.m_activeSelf)
            {
                return;
            }
            foreach (Component c in t.m_gameObject.m_components)
            {
                if (c is T && !c.m_destroyed)
                {
                    found.Add((T)(object)c);
                }
            }
            foreach (Transform child in t.m_children)
            {
                Collect(child, includeInactive, found);
            }
        }
    }

    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        Vector3 m_localPosition;
        Quaternion m_localRotation = Quaternion.identity;
        Vector3 m_localScale = Vector3.one;

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_parent != null)
                {
                    t = t.m_parent;
                }
                return t;
            }
        }

        public int childCount { get { return m_children.Count; } }

        public Transform GetChild(int index)
        {
            return m_children[index];
        }

        public Vector3 localPosition
        {
            get { return m_localPosition; }
            set { m_localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_localRotation; }
            set { m_localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_localScale; }
            set { m_localScale = value; }
        }

        public Vector3 position
        {
            get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
            set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        internal Vector3 lossyScale
        {
            get { return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale); }
        }

        internal Vector3 TransformPoint(Vector3 p)
        {
            Vector3 local = m_localPosition + m_localRotation * Vector3.Scale(m_localScale, p);
            return m_parent == null ? local : m_parent.TransformPoint(local);
        }

        internal Vector3 InverseTransformPoint(Vector3 w)
        {
            Vector3 p = m_parent == null ? w : m_parent.InverseTransformPoint(w);
            Vector3 q = Quaternion.Inverse(m_localRotation) * (p - m_localPosition);
            return new Vector3(Div(q.x, m_localScale.x), Div(q.y, m_localScale.y), Div(q.z, m_localScale.z));
        }

        static float Div(float a, float b)
        {
            return b == 0 ? 0 : a / b;
        }

        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z), Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position = position + (relativeTo == Space.Self ? rotation * translation : translation);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            m_localRotation = m_localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers.x, eulers.y, eulers.z);
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            bool was;
            lock (Engine.Sync)
            {
                if (ReferenceEquals(p, m_parent))
                {
                    return;
                }
                was = m_gameObject.activeInHierarchy;
                Vector3 pos = position;
                Quaternion rot = rotation;
                Vector3 scale = lossyScale;
                if (m_parent != null)
                {
                    Engine.RemoveRef(m_parent.m_children, this);
                }
                else
                {
                    Engine.RemoveRoot(m_gameObject);
                }
                m_parent = p;
                if (p != null)
                {
                    p.m_children.Add(this);
                }
                else
                {
                    m_gameObject.m_dontDestroy = false;
                    Engine.AddRoot(m_gameObject);
                }
                if (worldPositionStays)
                {
                    position = pos;
                    rotation = rot;
                    Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                    m_localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
                }
            }
            Engine.OnHierarchyActiveChanged(m_gameObject, was);
        }

        public void SetAsFirstSibling()
        {
            lock (Engine.Sync)
            {
                if (m_parent != null)
                {
                    Engine.RemoveRef(m_parent.m_children, this);
                    m_parent.m_children.Insert(0, this);
                }
            }
        }

        // Direct children by name (inactive ones too); "a/b" walks down one level per segment.
        public Transform Find(string n)
        {
            lock (Engine.Sync)
            {
                Transform cur = this;
                foreach (string part in n.Split('/'))
                {
                    Transform next = null;
                    foreach (Transform c in cur.m_children)
                    {
                        if (c.m_gameObject.name == part && !c.m_destroyed)
                        {
                            next = c;
                            break;
                        }
                    }
                    if (next == null)
                    {
                        return null;
                    }
                    cur = next;
                }
                return cur;
            }
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
    }
}

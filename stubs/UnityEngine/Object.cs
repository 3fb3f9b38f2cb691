// Engine stand-in: Unity's Object, GameObject, Component, Transform and Behaviour, plain and small.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        readonly int m_id = ++s_nextId;
        string m_name;
        internal bool m_destroyed;

        public virtual string name { get { return m_name; } set { m_name = value; } }

        public static implicit operator bool(Object o) { return !IsNull(o); }
        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && IsNull(this); }
        public override int GetHashCode() { return m_id; }
        /// <summary>
        /// Gives only the name here; Unity's ToString adds the type in brackets after it.
        /// </summary>
        public override string ToString() { return name; }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static Object Instantiate(Object original) { return Instantiate(original, null); }
        public static Object Instantiate(Object original, Transform parent)
        {
            if (original is GameObject go) return go.Clone(parent);
            if (original is Component c) return c.gameObject.Clone(parent).GetComponent(c.GetType());
            var copy = (Object)original.MemberwiseClone();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            // No check stops a Transform from being destroyed here; Unity refuses that and logs an
            // error.
            if (IsNull(obj)) return;
            PlayerLoop.ScheduleDestroy(obj, Time.time + t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }
        internal virtual void DestroyNow() { m_destroyed = true; }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            // Searches every component of every registered object, inactive or disabled ones
            // included, so it can return what Unity's FindObjectOfType skips, since Unity searches
            // only active objects; a GameObject type argument never matches here.
            return PlayerLoop.AllComponents().OfType<T>().FirstOrDefault();
        }
    }

    public enum Space { }

    public class Component : Object
    {
        internal GameObject m_gameObject;
        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject.transform; } }
        public override string name { get { return m_gameObject.name; } set { m_gameObject.name = value; } }
        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (this is Behaviour b) b.OnRemoved();
            m_gameObject?.m_components.Remove(this);
            base.DestroyNow();
        }
    }

    public class Behaviour : Component
    {
        bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (this is MonoBehaviour mb && mb.m_awoken && gameObject.activeInHierarchy)
                    mb.Call(value ? "OnEnable" : "OnDisable");
            }
        }
        internal virtual void OnRemoved() { }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        readonly Transform m_transform;
        bool m_activeSelf = true;
        internal bool m_keepOnLoad;
        internal bool m_isAsset;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_transform = new Transform();
            Attach(m_transform);
            PlayerLoop.Register(this);
            foreach (var t in components) AddComponent(t);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        public int layer { get; set; }
        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy
        {
            get { return m_activeSelf && !m_isAsset && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            bool wasActive = activeInHierarchy;
            m_activeSelf = value;
            if (activeInHierarchy != wasActive) PlayerLoop.ActiveChanged(this, !wasActive);
        }

        void Attach(Component c) { c.m_gameObject = this; m_components.Add(c); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (c is MonoBehaviour mb && activeInHierarchy) mb.Activate();
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return m_components.FirstOrDefault(c => !c.m_destroyed && type.IsInstanceOfType(c)); }
        public Component GetComponent(string type) { return m_components.FirstOrDefault(c => !c.m_destroyed && c.GetType().Name == type); }
        public T[] GetComponents<T>() { return m_components.Where(c => !c.m_destroyed).OfType<T>().ToArray(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(this, list, includeInactive);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, List<T> list, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.GetComponents<T>());
            foreach (var child in go.transform.m_children.ToArray()) Collect(child.gameObject, list, includeInactive);
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.AllObjects().FirstOrDefault(g => g.activeInHierarchy && (g.name == name || g.transform.Path() == name.TrimStart('/')));
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            foreach (var child in m_transform.m_children.ToArray()) child.gameObject.DestroyNow();
            foreach (var c in m_components.ToArray()) c.DestroyNow();
            m_transform.SetParent(null);
            base.DestroyNow();
            PlayerLoop.Unregister(this);
        }

        /// <summary>Instantiate: the same hierarchy, the same component types, their plain field values;
        /// a reference to an object inside the tree points at its copy, any other reference is kept.</summary>
        internal GameObject Clone(Transform parent)
        {
            var copies = new Dictionary<Object, Object>();
            var copy = CloneTree(this, parent, name + "(Clone)", copies);
            foreach (var pair in copies)
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, copies);
            if (copy.activeInHierarchy) PlayerLoop.ActiveChanged(copy, true);
            return copy;
        }
        static GameObject CloneTree(GameObject src, Transform parent, string name, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(name);
            copies[src] = copy;
            copies[src.m_transform] = copy.m_transform;
            copy.m_activeSelf = src.m_activeSelf;
            copy.layer = src.layer;
            copy.m_transform.AttachTo(parent);
            copy.m_transform.localPosition = src.m_transform.localPosition;
            copy.m_transform.localRotation = src.m_transform.localRotation;
            copy.m_transform.localScale = src.m_transform.localScale;
            foreach (var c in src.m_components.Where(c => !(c is Transform)))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b) ((Behaviour)cc).enabled = b.enabled;
                copy.Attach(cc);
                copies[c] = cc;
            }
            foreach (var child in src.m_transform.m_children) CloneTree(child.gameObject, copy.m_transform, child.name, copies);
            return copy;
        }
        static void CopyFields(Component c, Component cc, Dictionary<Object, Object> copies)
        {
            for (var t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Every field of the script's own classes is copied, private and
                    // non-serialized ones too, while a reference field holding no engine object,
                    // such as a list or array, keeps the new instance's constructor value; Unity's
                    // Instantiate copies by serialization instead, so it duplicates serialized
                    // lists and leaves non-serialized fields at their defaults.
                    var value = f.GetValue(c);
                    if (f.FieldType.IsValueType || f.FieldType == typeof(string)) f.SetValue(cc, value);
                    else if (value is Object o) f.SetValue(cc, copies.TryGetValue(o, out var copy) ? copy : o);
                }
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> m_children = new List<Transform>();
        Transform m_parent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 position
        {
            // World position here is only the sum of local positions up the chain: parent rotation
            // and scale are ignored, unlike Unity.
            get { return m_parent == null ? localPosition : m_parent.position + localPosition; }
            set { localPosition = m_parent == null ? value : value - m_parent.position; }
        }
        /// <summary>
        /// World rotation equals local rotation here; Unity combines it with every parent's
        /// rotation.
        /// </summary>
        public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

        public Transform parent { get { return m_parent; } set { SetParent(value); } }
        public Transform root { get { return m_parent == null ? this : m_parent.root; } }
        public int childCount { get { return m_children.Count; } }
        public Transform GetChild(int index) { return m_children[index]; }

        /// <summary>Moves under parent without the activation changes that SetParent brings (building a hierarchy).</summary>
        internal void AttachTo(Transform parent)
        {
            m_parent?.m_children.Remove(this);
            m_parent = parent;
            parent?.m_children.Add(this);
        }

        public void SetParent(Transform parent) { SetParent(parent, true); }
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (m_parent == parent) return;
            bool wasActive = gameObject.activeInHierarchy;
            // worldPositionStays is ignored: localPosition is kept, so the world position changes
            // with the new parent, while Unity, when it is true, keeps the world position and
            // recomputes the local one.
            AttachTo(parent);
            if (gameObject.activeInHierarchy != wasActive) PlayerLoop.ActiveChanged(gameObject, !wasActive);
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (var part in path.Split('/'))
            {
                t = t.m_children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }
        public IEnumerator GetEnumerator() { return m_children.ToList().GetEnumerator(); }

        /// <summary>The path from the root, as "a/b/c" (the root itself is its name).</summary>
        public string Path() { return m_parent == null ? name : m_parent.Path() + "/" + name; }
    }
}

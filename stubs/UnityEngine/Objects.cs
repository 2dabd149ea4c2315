// Stand-in for the Unity engine (UnityEngine): objects, components, game objects and the
// transform tree, headless. Destroy takes effect at the end of the frame (DestroyImmediate at
// once); a destroyed object compares equal to null. Instantiate clones a GameObject tree: each
// component is created anew and its fields are copied (shallow; arrays, lists and serializable classes are copied, and
// references to objects of the cloned tree point to their clones). A transform keeps its local
// position and scale when its parent changes; rotation is stored, not applied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name;
        internal bool destroyed;

        public string name
        {
            get { return NameOwner().m_Name; }
            set { NameOwner().m_Name = value; }
        }

        internal virtual Object NameOwner()
        {
            return this;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return (object)a == (object)b;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return (object)o != null && !o.destroyed;
        }

        public static Object Instantiate(Object original)
        {
            return Clone(original, null, new Quaternion());
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Clone(original, position, rotation);
        }

        private static Object Clone(Object original, Vector3? position, Quaternion rotation)
        {
            GameObject go = original as GameObject;
            Component component = original as Component;
            if ((object)go == null && (object)component == null)
            {
                Object copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            if ((object)component != null)
            {
                go = component.gameObject;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = GameObject.CloneTree(go, map);
            clone.name = go.name + "(Clone)";
            if (position != null)
            {
                clone.transform.position = position.Value;
                clone.transform.rotation = rotation;
            }
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    CopyFields((Component)pair.Key, (Component)pair.Value, map);
                }
            }
            clone.Wake();
            return (object)component != null ? map[component] : clone;
        }

        // Fields of the game's (and other libraries') classes, the engine's own bookkeeping left out.
        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type type = from.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType)
            {
                // Every instance field is copied here, private and [NonSerialized] ones too;
                // Unity's Instantiate copies only serialized fields, so in a Unity clone the
                // others keep their initializer values.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(to, CopyValue(field.GetValue(from), map));
                }
            }
            MonoBehaviour behaviour = from as MonoBehaviour;
            if (behaviour != null)
            {
                ((MonoBehaviour)to).isEnabled = behaviour.isEnabled;
            }
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            Object obj = value as Object;
            if ((object)obj != null)
            {
                Object mapped;
                return map.TryGetValue(obj, out mapped) ? mapped : obj;
            }
            Array array = value as Array;
            if (array != null && array.Rank == 1)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(CopyValue(copy.GetValue(i), map), i);
                }
                return copy;
            }
            IList list = value as IList;
            if (list != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copy.Add(CopyValue(item, map));
                }
                return copy;
            }
            // A serializable class of a script (an NGUI event delegate, say) is copied by value, as
            // serialized data is; a delegate in it bound to an object of the tree is bound to its clone.
            if (value != null && value.GetType().IsClass && value.GetType().IsDefined(typeof(SerializableAttribute), false)
                && value.GetType().Assembly != typeof(object).Assembly)
            {
                object copy = MemberwiseCopy.Invoke(value, null);
                for (Type type = value.GetType(); type != typeof(object); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object item = field.GetValue(value);
                        Delegate call = item as Delegate;
                        Object target = call == null ? null : call.Target as Object;
                        Object mappedTarget;
                        if ((object)target != null && map.TryGetValue(target, out mappedTarget))
                        {
                            field.SetValue(copy, Delegate.CreateDelegate(call.GetType(), mappedTarget, call.Method));
                        }
                        else
                        {
                            field.SetValue(copy, CopyValue(item, map));
                        }
                    }
                }
                return copy;
            }
            // A dictionary, or any other reference not handled above, is shared with the original
            // here; Unity does not serialize such fields, so its clone's field starts from its
            // initializer.
            return value;
        }

        private static readonly MethodInfo MemberwiseCopy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void Destroy(Object obj)
        {
            if ((object)obj != null && !EngineHost.pendingDestroy.Contains(obj))
            {
                EngineHost.pendingDestroy.Add(obj);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            Component component = obj as Component;
            if (go != null)
            {
                go.DestroyTree();
            }
            else if (component is Transform)
            {
                // Unity refuses to destroy a Transform component and logs an error; this stub
                // destroys the whole game object instead.
                component.gameObject.DestroyTree();
            }
            else if (component != null)
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && behaviour.awoken)
                {
                    if (behaviour.isEnabled && component.gameObject.activeInHierarchy)
                    {
                        behaviour.CallMessage("OnDisable");
                    }
                    behaviour.CallMessage("OnDestroy");
                }
                component.gameObject.components.Remove(component);
                component.destroyed = true;
            }
            else
            {
                obj.destroyed = true;
            }
        }

        // No other scene is ever loaded here, so every object already lives on.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        internal override Object NameOwner()
        {
            return (object)owner != null ? owner : (Object)this;
        }

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return owner.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T[] found = owner.GetComponentsInChildren<T>(false);
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return owner.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return owner.GetComponentsInChildren<T>(includeInactive);
        }

        // The Unity 4 shortcuts: null when the object has no such component.
        public Collider collider
        {
            get { return GetComponent<Collider>(); }
        }

        public AudioSource audio
        {
            get { return GetComponent<AudioSource>(); }
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public Camera camera
        {
            get { return GetComponent<Camera>(); }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private readonly Transform m_Transform;
        private bool m_Active = true;
        internal bool isAsset;

        public string tag = "Untagged";

        // The layer (0: Default; see LayerMask) that a raycast's layer mask filters on.
        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            m_Transform = (Transform)AddComponentQuietly(typeof(Transform));
            EngineHost.scene.Add(this);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Collider collider
        {
            get { return GetComponent<Collider>(); }
        }

        public bool activeSelf
        {
            get { return m_Active; }
        }

        public bool activeInHierarchy
        {
            get { return m_Active && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == m_Active)
            {
                return;
            }
            if (isAsset)
            {
                m_Active = value;
                return;
            }
            bool was = activeInHierarchy;
            List<GameObject> tree = was ? Tree(false) : null;
            m_Active = value;
            if (value && !was)
            {
                Wake();
            }
            else if (!value && was)
            {
                Sleep(tree);
            }
        }

        // The tree (as it was while active) became inactive: OnDisable, and its coroutines stop.
        internal static void Sleep(List<GameObject> tree)
        {
            foreach (GameObject go in tree)
            {
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour behaviour = c as MonoBehaviour;
                    if (behaviour != null)
                    {
                        behaviour.routines.Clear();
                        if (behaviour.awoken && behaviour.isEnabled)
                        {
                            behaviour.CallMessage("OnDisable");
                        }
                    }
                }
            }
        }

        // Awake (first time) and OnEnable for the active behaviours of this tree.
        internal void Wake()
        {
            if (isAsset || !activeInHierarchy)
            {
                return;
            }
            foreach (GameObject go in Tree(false))
            {
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour behaviour = c as MonoBehaviour;
                    if (behaviour != null && !behaviour.destroyed)
                    {
                        behaviour.Wake();
                    }
                }
            }
        }

        // This object and its descendants, depth first; the inactive ones only if asked.
        internal List<GameObject> Tree(bool includeInactive)
        {
            List<GameObject> list = new List<GameObject>();
            AddTree(list, includeInactive);
            return list;
        }

        private void AddTree(List<GameObject> list, bool includeInactive)
        {
            if (!includeInactive && !m_Active)
            {
                return;
            }
            list.Add(this);
            foreach (Transform child in m_Transform.children.ToArray())
            {
                child.gameObject.AddTree(list, includeInactive);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(require.type) == null)
                {
                    AddComponent(require.type);
                }
            }
            Component component = AddComponentQuietly(type);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && !isAsset && activeInHierarchy)
            {
                behaviour.Wake();
            }
            return component;
        }

        private Component AddComponentQuietly(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.owner = this;
            components.Add(component);
            return component;
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
            {
                if (c is T)
                {
                    list.Add((T)c);
                }
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            List<T> list = new List<T>();
            foreach (GameObject go in Tree(includeInactive))
            {
                list.AddRange(go.GetComponents<T>());
            }
            return list.ToArray();
        }

        public T GetComponentInParent<T>() where T : Component
        {
            for (Transform t = m_Transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // Calls the method of that name on every behaviour of this object, as Unity does.
        // Not sent to an inactive object.
        public void SendMessage(string methodName)
        {
            if (!activeInHierarchy)
            {
                return;
            }
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour behaviour = c as MonoBehaviour;
                if (behaviour != null && behaviour.CallMessage(methodName))
                {
                    received = true;
                }
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        // By name, or by path "a/b" (the object b whose parent is a; "/a/b": a is a root).
        // Active objects only.
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            foreach (GameObject go in EngineHost.scene)
            {
                if (go.activeInHierarchy && go.MatchesPath(path))
                {
                    return go;
                }
            }
            return null;
        }

        private bool MatchesPath(string[] path)
        {
            Transform t = m_Transform;
            for (int i = path.Length - 1; i >= 0; i--)
            {
                if (path[i] == "" && i == 0)
                {
                    return t == null;
                }
                if (t == null || t.name != path[i])
                {
                    return false;
                }
                t = t.parent;
            }
            return true;
        }

        /// <summary>
        /// An undefined tag just gives null here, unlike Unity, which throws for a tag that is not
        /// defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineHost.scene)
            {
                if (go.activeInHierarchy && go.tag == tag)
                {
                    return go;
                }
            }
            return null;
        }

        // Clones the tree without any life cycle call; map: original -> clone, objects and components.
        internal static GameObject CloneTree(GameObject original, Dictionary<Object, Object> map)
        {
            GameObject clone = new GameObject(original.name);
            clone.m_Active = original.m_Active;
            clone.tag = original.tag;
            clone.layer = original.layer;
            map[original] = clone;
            map[original.m_Transform] = clone.m_Transform;
            clone.m_Transform.CopyLocal(original.m_Transform);
            foreach (Component c in original.components)
            {
                if (!(c is Transform))
                {
                    map[c] = clone.AddComponentQuietly(c.GetType());
                }
            }
            foreach (Transform child in original.m_Transform.children)
            {
                CloneTree(child.gameObject, map).m_Transform.SetParentQuietly(clone.m_Transform);
            }
            return clone;
        }

        internal void DestroyTree()
        {
            bool active = activeInHierarchy;
            foreach (Transform child in m_Transform.children.ToArray())
            {
                child.gameObject.DestroyTree();
            }
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour behaviour = c as MonoBehaviour;
                if (behaviour != null && behaviour.awoken)
                {
                    if (active && behaviour.isEnabled)
                    {
                        behaviour.CallMessage("OnDisable");
                    }
                    behaviour.CallMessage("OnDestroy");
                }
                c.destroyed = true;
            }
            m_Transform.SetParentQuietly(null);
            EngineHost.scene.Remove(this);
            destroyed = true;
        }

        // A prefab: out of the scene, no life cycle; clones of it join the scene.
        internal void MakeAsset()
        {
            foreach (GameObject go in Tree(true))
            {
                go.isAsset = true;
                EngineHost.scene.Remove(go);
            }
        }
    }

    public class Transform : Component, IEnumerable
    {
        private Transform m_Parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;
        public Quaternion rotation;

        internal void CopyLocal(Transform from)
        {
            localPosition = from.localPosition;
            localScale = from.localScale;
            localEulerAngles = from.localEulerAngles;
            rotation = from.rotation;
        }

        public Transform parent
        {
            get { return m_Parent; }
            // Unity's parent setter keeps the world position by default; this one keeps
            // localPosition, so the world position follows the new parent.
            set
            {
                bool was = gameObject.activeInHierarchy;
                List<GameObject> tree = was ? gameObject.Tree(false) : null;
                SetParentQuietly(value);
                if (!was && gameObject.activeInHierarchy)
                {
                    gameObject.Wake();
                }
                else if (was && !gameObject.activeInHierarchy)
                {
                    GameObject.Sleep(tree);
                }
            }
        }

        internal void SetParentQuietly(Transform value)
        {
            if ((object)m_Parent != null)
            {
                m_Parent.children.Remove(this);
            }
            m_Parent = value;
            if ((object)value != null)
            {
                value.children.Add(this);
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // Every child leaves this transform for the scene's root.
        public void DetachChildren()
        {
            foreach (Transform child in children.ToArray())
            {
                child.parent = null;
            }
        }

        // A child by name, or a descendant by path "a/b"; inactive ones included.
        public Transform FindChild(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        /// <summary>
        /// This is internal in this stub; Unity's Transform.lossyScale is public.
        /// </summary>
        internal Vector3 lossyScale
        {
            get { return m_Parent == null ? localScale : Vector3.Scale(m_Parent.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition); }
            set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
        }

        /// <summary>
        /// The rotations of this transform and its parents are left out; Unity's TransformPoint and
        /// position apply them as well.
        /// </summary>
        public Vector3 TransformPoint(Vector3 point)
        {
            return position + Vector3.Scale(lossyScale, point);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 scale = lossyScale;
            Vector3 d = point - position;
            return new Vector3(d.x / scale.x, d.y / scale.y, d.z / scale.z);
        }

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }

        public void Rotate(Vector3 eulerAngles)
        {
            // Angles are only added up, with no wrap; Unity's Rotate turns the rotation, and its
            // localEulerAngles reads back within 0 to 360.
            localEulerAngles = localEulerAngles + eulerAngles;
        }
    }
}

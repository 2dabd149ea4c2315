/*
 * Build creates the object inactive, adds T and passes the component to Wire. Wire walks the
 * component's class and its bases up to MonoBehaviour and fills each empty field whose type Widget
 * accepts. Child makes one named child under the component's object and returns what the field
 * needs: the object, its transform or a new component.
 */
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

namespace Example
{
    // Does a prefab's part for a panel or row: the component on an inactive object, and for each
    // public (or [SerializeField]) widget field that is still empty, a child of the field's name
    // carrying that component (arrays get `count` children), wired to the field.
    public static class Ui
    {
        /// <summary>
        /// This is the parameterless generic AddComponent&lt;T&gt;(), looked up once; Child closes
        /// it over a field's type, which is only known through reflection.
        /// </summary>
        static readonly MethodInfo Add = typeof(GameObject).GetMethod("AddComponent", Type.EmptyTypes);

        public static T Build<T>(string name = null, int count = 3) where T : UnityEngine.Component
        {
            GameObject go = new GameObject(name ?? typeof(T).Name);
            go.SetActive(false);
            T c = go.AddComponent<T>();
            Wire(c, count);
            return c;
        }

        public static void Wire(UnityEngine.Component c, int count = 3)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            // DeclaredOnly plus the base-type walk reads each inherited field once, so fields
            // declared on a base class are wired too.
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(all | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    object v = f.GetValue(c);
                    // A set field is kept, but a UnityEngine.Object that its overloaded == reports
                    // as null is refilled like an empty one.
                    if (v != null && !(v is UnityEngine.Object o && o == null)) continue;
                    Type ft = f.FieldType;
                    if (ft.IsArray && Widget(ft.GetElementType()))
                    {
                        Array a = Array.CreateInstance(ft.GetElementType(), count);
                        // With the default count of 3, an array field named icons gets the
                        // children icons0, icons1 and icons2.
                        for (int i = 0; i < count; i++) a.SetValue(Child(c.gameObject, f.Name + i, ft.GetElementType()), i);
                        f.SetValue(c, a);
                    }
                    else if (Widget(ft))
                        f.SetValue(c, Child(c.gameObject, f.Name, ft));
                }
        }

        static bool Widget(Type t)
        {
            // A type qualifies if it is GameObject, a component that is not a MonoBehaviour, or a
            // MonoBehaviour with no namespace from UIWidget's assembly.
            return t == typeof(GameObject) || typeof(UnityEngine.Component).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t)
                || t.Namespace == null && typeof(MonoBehaviour).IsAssignableFrom(t) && t.Assembly == typeof(UIWidget).Assembly;
        }

        static object Child(GameObject parent, string name, Type type)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            if (type == typeof(GameObject)) return go;
            // Every GameObject already has a Transform, so the existing one is returned instead of
            // being added.
            if (type == typeof(Transform)) return go.transform;
            return Add.MakeGenericMethod(type).Invoke(go, null);
        }
    }
}

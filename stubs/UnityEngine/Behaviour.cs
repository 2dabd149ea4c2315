// Stand-in for the Unity engine (UnityEngine): MonoBehaviour's life cycle, Invoke and coroutines,
// and the editor attributes. Life-cycle methods (Awake, OnEnable, Start, Update, LateUpdate,
// OnDisable, OnDestroy, OnApplicationFocus, OnApplicationPause) and the targets of SendMessage,
// Invoke and StartCoroutine(string) are found by name, private ones included, as Unity finds
// them. An exception thrown by one of them is logged as an error, kept in EngineHost.Caught, and
// the frame goes on. The frame loop that calls them is EngineHost's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool isEnabled = true;
        internal bool awoken;
        internal bool started;
        internal readonly List<Routine> routines = new List<Routine>();
        internal readonly List<Invocation> invokes = new List<Invocation>();

        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (value == isEnabled)
                {
                    return;
                }
                isEnabled = value;
                if (awoken && gameObject.activeInHierarchy)
                {
                    CallMessage(value ? "OnEnable" : "OnDisable");
                }
            }
        }

        // The object became active (or the behaviour was added to an active one).
        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                CallMessage("Awake");
            }
            if (isEnabled && !destroyed && gameObject.activeInHierarchy)
            {
                CallMessage("OnEnable");
            }
        }

        // Runs the method of that name if there is one (with the argument if it takes one);
        // false when there is none.
        internal bool CallMessage(string methodName, object argument = null)
        {
            MethodInfo method = FindMethod(GetType(), methodName);
            if (method == null)
            {
                return false;
            }
            try
            {
                object result = method.Invoke(this, method.GetParameters().Length == 1 ? new object[] { argument } : null);
                if (result is IEnumerator)
                {
                    StartRoutine((IEnumerator)result, methodName);
                }
            }
            catch (TargetInvocationException e)
            {
                EngineHost.Catch(e.InnerException);
            }
            return true;
        }

        private static MethodInfo FindMethod(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            if (methods.TryGetValue(key, out found))
            {
                return found;
            }
            for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == name && method.GetParameters().Length <= 1 && !method.IsGenericMethodDefinition)
                    {
                        found = method;
                        break;
                    }
                }
            }
            methods[key] = found;
            return found;
        }

        public void Invoke(string methodName, float time)
        {
            invokes.Add(new Invocation { name = methodName, time = EngineHost.now + time });
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(new Invocation { name = methodName, time = EngineHost.now + time, rate = repeatRate, repeat = true });
        }

        public void CancelInvoke(string methodName)
        {
            invokes.RemoveAll(i => i.name == methodName);
        }

        internal void RunInvokes()
        {
            foreach (Invocation invocation in invokes.ToArray())
            {
                if (destroyed || !invokes.Contains(invocation) || EngineHost.now < invocation.time - EngineHost.Epsilon)
                {
                    continue;
                }
                if (invocation.repeat)
                {
                    invocation.time += invocation.rate;
                }
                else
                {
                    invokes.Remove(invocation);
                }
                if (!CallMessage(invocation.name))
                {
                    Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + invocation.name + " couldn't be called.");
                }
            }
        }

        /// <summary>
        /// Returns nothing here, unlike Unity, where StartCoroutine returns a Coroutine that can be
        /// yielded or handed to StopCoroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            StartRoutine(routine, null);
        }

        public void StartCoroutine(string methodName)
        {
            StartCoroutine(methodName, null);
        }

        public void StartCoroutine(string methodName, object value)
        {
            MethodInfo method = FindMethod(GetType(), methodName);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return;
            }
            IEnumerator routine = (IEnumerator)method.Invoke(this, method.GetParameters().Length == 1 ? new object[] { value } : null);
            StartRoutine(routine, methodName);
        }

        public void StopCoroutine(string methodName)
        {
            routines.RemoveAll(r => r.name == methodName);
        }

        private void StartRoutine(IEnumerator routine, string methodName)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return;
            }
            Routine r = new Routine { routine = routine, name = methodName };
            routines.Add(r);
            Step(r);
        }

        // Runs the coroutine to its next yield: null waits a frame, WaitForSeconds its time.
        private void Step(Routine r)
        {
            bool more;
            try
            {
                more = r.routine.MoveNext();
            }
            catch (Exception e)
            {
                EngineHost.Catch(e);
                more = false;
            }
            if (!more)
            {
                routines.Remove(r);
                return;
            }
            // Only WaitForSeconds sets a wait here, and any other yielded value waits one frame.
            // In Unity, by contrast, yielding an IEnumerator runs it to its end as a nested
            // coroutine before this one goes on.
            WaitForSeconds wait = r.routine.Current as WaitForSeconds;
            r.wakeTime = EngineHost.now + (wait != null ? wait.seconds : 0);
            r.wakeFrame = Time.frameCount + 1;
        }

        internal void RunRoutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                if (!destroyed && routines.Contains(r) && Time.frameCount >= r.wakeFrame && EngineHost.now >= r.wakeTime - EngineHost.Epsilon)
                {
                    Step(r);
                }
            }
        }
    }

    internal sealed class Routine
    {
        public IEnumerator routine;
        public string name;
        public double wakeTime;
        public int wakeFrame;
    }

    internal sealed class Invocation
    {
        public string name;
        public double time;
        public float rate;
        public bool repeat;
    }

    /// <summary>
    /// A plain class here, unlike Unity, where WaitForSeconds derives from YieldInstruction.
    /// </summary>
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // Editor attributes: only RequireComponent does anything here (AddComponent adds the type named).
    public sealed class HideInInspector : System.Attribute
    {
    }

    public sealed class SerializeField : System.Attribute
    {
    }

    public sealed class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : System.Attribute
    {
        internal readonly Type type;

        public RequireComponent(Type requiredComponent)
        {
            type = requiredComponent;
        }
    }

    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}

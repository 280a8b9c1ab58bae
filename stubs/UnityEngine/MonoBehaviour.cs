// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A script on a game object. There is no game loop in the stand-in: Invoke and StartCoroutine
    /// record what is pending (so IsInvoking and the Stop/Cancel calls read it back) and run nothing.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        // The methods whose invokes are pending.
        List<string> invokes = new List<string>();
        List<Coroutine> coroutines = new List<Coroutine>();

        // A copy starts with nothing pending.
        internal override void AfterCopy()
        {
            invokes = new List<string>();
            coroutines = new List<Coroutine>();
        }

        public bool useGUILayout { get; set; } = true;

        public void Invoke(string methodName, float time)
        {
            invokes.Add(methodName);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(methodName);
        }

        public void CancelInvoke()
        {
            invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            invokes.RemoveAll(name => name == methodName);
        }

        public bool IsInvoking()
        {
            return invokes.Count > 0;
        }

        public bool IsInvoking(string methodName)
        {
            return invokes.Contains(methodName);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(null, routine);
            coroutines.Add(coroutine);
            return coroutine;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine)
        {
            return StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        /// <summary>Gets the routine from the named method (an iterator runs nothing until stepped) and records it.</summary>
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = GameObject.FindMethod(GetType(), methodName, value);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var routine = (IEnumerator)method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            var coroutine = new Coroutine(methodName, routine);
            coroutines.Add(coroutine);
            return coroutine;
        }

        public void StopCoroutine(string methodName)
        {
            coroutines.RemoveAll(c => c.MethodName == methodName);
        }

        public void StopAllCoroutines()
        {
            coroutines.Clear();
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}

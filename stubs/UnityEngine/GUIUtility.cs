// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIUtility
    {
        public static bool s_LogControlID;
        static int s_NextControlID;
        static readonly Dictionary<int, object> s_StateObjects = new Dictionary<int, object>();

        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }

        // Each call gives a new id.
        public static int GetControlID(FocusType focus) { return ++s_NextControlID; }
        /// <summary>
        /// The hint, content and rect are ignored, and the counter only grows, unlike Unity, which
        /// restarts ids each GUI event so that a control keeps the same id from frame to frame.
        /// </summary>
        public static int GetControlID(FocusType focus, Rect position) { return GetControlID(focus); }
        public static int GetControlID(int hint, FocusType focus) { return GetControlID(focus); }
        public static int GetControlID(int hint, FocusType focus, Rect position) { return GetControlID(focus); }
        public static int GetControlID(GUIContent contents, FocusType focus) { return GetControlID(focus); }
        public static int GetControlID(GUIContent contents, FocusType focus, Rect position) { return GetControlID(focus); }

        // The control's state object of type t, made when it has none of that type yet.
        public static object GetStateObject(Type t, int controlID)
        {
            object state;
            if (!s_StateObjects.TryGetValue(controlID, out state) || state == null || state.GetType() != t)
                s_StateObjects[controlID] = state = Activator.CreateInstance(t);
            return state;
        }

        public static object QueryStateObject(Type t, int controlID)
        {
            object state;
            return s_StateObjects.TryGetValue(controlID, out state) && state != null && state.GetType() == t ? state : null;
        }

        public static void ExitGUI() { throw new ExitGUIException(); }

        public static Vector2 GUIToScreenPoint(Vector2 guiPoint)
        {
            return GUI.matrix.MultiplyPoint3x4(guiPoint + GUI.origin);
        }

        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint)
        {
            return (Vector2)GUI.matrix.inverse.MultiplyPoint3x4(screenPoint) - GUI.origin;
        }

        // Rotates the GUI (degrees, clockwise on screen) around the pivot, given in GUI space.
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            Vector2 pivot = pivotPoint + GUI.origin;
            GUI.matrix = Matrix4x4.TRS(pivot, Quaternion.Euler(0f, 0f, angle), Vector3.one)
                * Matrix4x4.TRS(-pivot, Quaternion.identity, Vector3.one) * GUI.matrix;
        }

        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            Vector2 pivot = pivotPoint + GUI.origin;
            GUI.matrix = Matrix4x4.TRS(pivot, Quaternion.identity, new Vector3(scale.x, scale.y, 1f))
                * Matrix4x4.TRS(-pivot, Quaternion.identity, Vector3.one) * GUI.matrix;
        }
    }
}

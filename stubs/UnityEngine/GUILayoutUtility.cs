// A plain stand-in for the Unity engine: only what the blocks call.
// A plain layout: each group lays its rects out one after another from its top left corner, down a
// vertical group or across a horizontal one. A rect takes its content's size, or what the options
// (Width, MinWidth, MaxWidth) set. The root group is an empty screen: no size.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUILayoutUtility
    {
        internal sealed class Group
        {
            public Rect area;
            public bool horizontal;
            public Vector2 cursor;
        }

        static readonly Stack<Group> s_Groups = new Stack<Group>();
        static readonly Group s_Root = new Group();
        static Rect s_LastRect;

        static Group current { get { return s_Groups.Count > 0 ? s_Groups.Peek() : s_Root; } }

        // The next rect of the given size, placed after the previous one in the current group.
        internal static Rect Place(float width, float height)
        {
            Group group = current;
            Rect rect = new Rect(group.area.x + group.cursor.x, group.area.y + group.cursor.y, width, height);
            if (group.horizontal)
                group.cursor.x += width;
            else
                group.cursor.y += height;
            return s_LastRect = rect;
        }

        internal static void Begin(Rect area, bool horizontal)
        {
            s_Groups.Push(new Group { area = area, horizontal = horizontal });
        }

        // A group nested in the current one starts at the next free place and takes its width.
        internal static void BeginNested(bool horizontal)
        {
            Group group = current;
            Begin(new Rect(group.area.x + group.cursor.x, group.area.y + group.cursor.y, group.area.width - group.cursor.x, 0f), horizontal);
        }

        // Closing a nested group takes up the room its rects used in the enclosing group.
        internal static void EndNested()
        {
            Group group = s_Groups.Pop();
            Place(group.horizontal ? group.cursor.x : group.area.width, group.horizontal ? s_LastRect.height : group.cursor.y);
        }

        internal static void EndArea() { s_Groups.Pop(); }

        public static void BeginGroup(string GroupName) { BeginNested(false); }
        public static void EndGroup(string groupName) { EndNested(); }

        static float Apply(float size, GUILayoutOption[] options, GUILayoutOption.Type exact, GUILayoutOption.Type min, GUILayoutOption.Type max)
        {
            if (options == null)
                return size;
            foreach (GUILayoutOption option in options)
            {
                if (option.type == exact) size = (float)option.value;
                else if (option.type == min) size = Math.Max(size, (float)option.value);
                else if (option.type == max) size = Math.Min(size, (float)option.value);
            }
            return size;
        }

        internal static Rect GetRect(Vector2 size, GUILayoutOption[] options)
        {
            return Place(Apply(size.x, options, GUILayoutOption.Type.fixedWidth, GUILayoutOption.Type.minWidth, GUILayoutOption.Type.maxWidth),
                Apply(size.y, options, GUILayoutOption.Type.fixedHeight, GUILayoutOption.Type.minHeight, GUILayoutOption.Type.maxHeight));
        }

        public static Rect GetRect(float width, float height) { return GetRect(new Vector2(width, height), null); }
        public static Rect GetRect(float width, float height, GUIStyle style) { return GetRect(width, height, style, null); }
        public static Rect GetRect(float width, float height, params GUILayoutOption[] options) { return GetRect(new Vector2(width, height), options); }
        public static Rect GetRect(float width, float height, GUIStyle style, params GUILayoutOption[] options) { return GetRect(style.CalcScreenSize(new Vector2(width, height)), options); }
        public static Rect GetRect(GUIContent content, GUIStyle style) { return GetRect(content, style, null); }
        public static Rect GetRect(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GetRect(style.CalcSize(content), options); }

        // The smallest width and height asked for, each kept within its bounds.
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, GUIStyle.none, null); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, style, null); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, params GUILayoutOption[] options) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, GUIStyle.none, options); }
        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style, params GUILayoutOption[] options)
        {
            return GetRect(new Vector2(Math.Min(minWidth, maxWidth), Math.Min(minHeight, maxHeight)), options);
        }

        // A rect as wide as the room left in the current group (or the Width option), aspect times
        // as wide as it is high.
        public static Rect GetAspectRect(float aspect) { return GetAspectRect(aspect, GUIStyle.none, null); }
        public static Rect GetAspectRect(float aspect, GUIStyle style) { return GetAspectRect(aspect, style, null); }
        public static Rect GetAspectRect(float aspect, params GUILayoutOption[] options) { return GetAspectRect(aspect, GUIStyle.none, options); }
        public static Rect GetAspectRect(float aspect, GUIStyle style, params GUILayoutOption[] options)
        {
            Group group = current;
            float width = Apply(group.horizontal ? group.area.width - group.cursor.x : group.area.width, options,
                GUILayoutOption.Type.fixedWidth, GUILayoutOption.Type.minWidth, GUILayoutOption.Type.maxWidth);
            return Place(width, width / aspect);
        }

        public static Rect GetLastRect() { return s_LastRect; }
    }
}

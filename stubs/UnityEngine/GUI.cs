// A plain stand-in for the Unity engine: only what the blocks call.
// No input events reach the controls here: a button is not pressed, a toggle keeps its value, a text
// field its text (cut to maxLength) and a slider or scrollbar its value, kept within its range.
// Drawing needs a renderer and does nothing. Groups and scroll views move the GUI origin, which
// GUIUtility.GUIToScreenPoint and ScreenToGUIPoint follow.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUI
    {
        static GUISkin s_Skin;
        static string s_FocusedControl = "";
        internal static readonly Stack<Vector2> s_Origins = new Stack<Vector2>();

        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        /// <summary>
        /// No control here sets it, since none changes its value; in Unity, a control that changes
        /// its value sets it to true.
        /// </summary>
        public static bool changed { get; set; }
        public static int depth { get; set; }
        /// <summary>
        /// Only what is set is kept; Unity fills it, as the GUI draws, with the tooltip of the
        /// control under the mouse.
        /// </summary>
        public static string tooltip { get; set; } = "";
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        // With no skin set (or null set), the default skin is used.
        public static GUISkin skin
        {
            get { return s_Skin ?? (s_Skin = ScriptableObject.CreateInstance<GUISkin>()); }
            set { s_Skin = value; }
        }

        // The GUI origin in screen space: the sum of the open groups' and scroll views' offsets.
        internal static Vector2 origin
        {
            get
            {
                Vector2 sum = Vector2.zero;
                foreach (Vector2 offset in s_Origins)
                    sum += offset;
                return sum;
            }
        }

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, Texture image) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, Texture image, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }

        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, Texture image) { }
        public static void Box(Rect position, GUIContent content) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, Texture image, GUIStyle style) { }
        public static void Box(Rect position, GUIContent content, GUIStyle style) { }

        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend) { }

        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, Texture image) { return false; }
        public static bool Button(Rect position, GUIContent content) { return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { return false; }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return false; }
        public static bool Button(Rect position, GUIContent content, GUIStyle style) { return false; }

        public static bool RepeatButton(Rect position, string text) { return false; }
        public static bool RepeatButton(Rect position, Texture image) { return false; }
        public static bool RepeatButton(Rect position, GUIContent content) { return false; }
        public static bool RepeatButton(Rect position, string text, GUIStyle style) { return false; }
        public static bool RepeatButton(Rect position, Texture image, GUIStyle style) { return false; }
        public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return false; }

        internal static string Cut(string text, int maxLength)
        {
            return text != null && maxLength >= 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }

        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return Cut(text, maxLength); }
        public static string TextField(Rect position, string text, GUIStyle style) { return text; }
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return Cut(text, maxLength); }

        public static string PasswordField(Rect position, string password, char maskChar) { return password; }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength) { return Cut(password, maxLength); }
        public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style) { return password; }
        public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style) { return Cut(password, maxLength); }

        public static string TextArea(Rect position, string text) { return text; }
        public static string TextArea(Rect position, string text, int maxLength) { return Cut(text, maxLength); }
        public static string TextArea(Rect position, string text, GUIStyle style) { return text; }
        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return Cut(text, maxLength); }

        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static bool Toggle(Rect position, bool value, Texture image) { return value; }
        public static bool Toggle(Rect position, bool value, GUIContent content) { return value; }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style) { return value; }

        public static int Toolbar(Rect position, int selected, string[] texts) { return selected; }
        public static int Toolbar(Rect position, int selected, Texture[] images) { return selected; }
        public static int Toolbar(Rect position, int selected, GUIContent[] content) { return selected; }
        public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style) { return selected; }
        public static int Toolbar(Rect position, int selected, Texture[] images, GUIStyle style) { return selected; }
        public static int Toolbar(Rect position, int selected, GUIContent[] contents, GUIStyle style) { return selected; }

        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style) { return selected; }
        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount, GUIStyle style) { return selected; }
        public static int SelectionGrid(Rect position, int selected, GUIContent[] contents, int xCount, GUIStyle style) { return selected; }

        // The value kept between the two ends, whichever way round they are given.
        internal static float Within(float value, float start, float end)
        {
            return start < end ? Mathf.Clamp(value, start, end) : Mathf.Clamp(value, end, start);
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return Within(value, leftValue, rightValue); }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) { return Within(value, leftValue, rightValue); }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return Within(value, topValue, bottomValue); }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb) { return Within(value, topValue, bottomValue); }

        // A slider with a thumb of the given size: the thumb stays within the range.
        public static float Slider(Rect position, float value, float size, float start, float end, GUIStyle slider, GUIStyle thumb, bool horiz, int id)
        {
            return start < end ? Mathf.Clamp(value, start, end - size) : Mathf.Clamp(value, end + size, start);
        }

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) { return Slider(position, value, size, leftValue, rightValue, null, null, true, 0); }
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue, GUIStyle style) { return Slider(position, value, size, leftValue, rightValue, style, null, true, 0); }
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) { return Slider(position, value, size, topValue, bottomValue, null, null, false, 0); }
        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style) { return Slider(position, value, size, topValue, bottomValue, style, null, false, 0); }

        /// <summary>
        /// Only the origin moves; Unity also clips what is drawn inside to the group's rect, which
        /// has no meaning here as nothing is drawn.
        /// </summary>
        public static void BeginGroup(Rect position) { s_Origins.Push(position.position); }
        public static void BeginGroup(Rect position, string text) { BeginGroup(position); }
        public static void BeginGroup(Rect position, Texture image) { BeginGroup(position); }
        public static void BeginGroup(Rect position, GUIContent content) { BeginGroup(position); }
        public static void BeginGroup(Rect position, GUIStyle style) { BeginGroup(position); }
        public static void BeginGroup(Rect position, string text, GUIStyle style) { BeginGroup(position); }
        public static void BeginGroup(Rect position, Texture image, GUIStyle style) { BeginGroup(position); }
        public static void BeginGroup(Rect position, GUIContent content, GUIStyle style) { BeginGroup(position); }
        public static void EndGroup() { s_Origins.Pop(); }

        // The view's contents are placed at the view rect, moved by the scroll position.
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            s_Origins.Push(position.position + viewRect.position - scrollPosition);
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return BeginScrollView(position, scrollPosition, viewRect); }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) { return BeginScrollView(position, scrollPosition, viewRect); }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) { return BeginScrollView(position, scrollPosition, viewRect); }
        public static void EndScrollView() { s_Origins.Pop(); }

        // No scroll view takes input here, so there is nothing to scroll.
        public static void ScrollTo(Rect position) { }

        // Controls are not kept between calls here, so naming the next one has nothing to keep.
        public static void SetNextControlName(string name) { }
        /// <summary>
        /// The name is kept as given, even when no control carries it, so GetNameOfFocusedControl
        /// returns it; in Unity, focus moves only to a control that has that name.
        /// </summary>
        public static void FocusControl(string name) { s_FocusedControl = name ?? ""; }
        public static string GetNameOfFocusedControl() { return s_FocusedControl; }

        // No window is open here, so window focus and order have nothing to act on.
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void FocusWindow(int windowID) { }
        public static void UnfocusWindow() { }
        public static void BringWindowToFront(int windowID) { }
        public static void BringWindowToBack(int windowID) { }
    }
}

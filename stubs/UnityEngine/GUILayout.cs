// A plain stand-in for the Unity engine: only what the blocks call.
// Each control takes its rect from GUILayoutUtility (content size, then the options) and returns
// what the matching GUI control returns. Begin/End pairs open and close layout groups.
namespace UnityEngine
{
    public class GUILayout
    {
        static GUIContent C(string text) { return new GUIContent(text); }
        static GUIContent C(Texture image) { return new GUIContent(image); }
        static Rect R(GUIContent content, GUIStyle style, GUILayoutOption[] options) { return GUILayoutUtility.GetRect(content, style, options); }

        public static void Label(string text, params GUILayoutOption[] options) { Label(C(text), GUI.skin.label, options); }
        public static void Label(Texture image, params GUILayoutOption[] options) { Label(C(image), GUI.skin.label, options); }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { Label(content, GUI.skin.label, options); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { Label(C(text), style, options); }
        public static void Label(Texture image, GUIStyle style, params GUILayoutOption[] options) { Label(C(image), style, options); }
        public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(R(content, style, options), content, style); }

        public static void Box(string text, params GUILayoutOption[] options) { Box(C(text), GUI.skin.box, options); }
        public static void Box(Texture image, params GUILayoutOption[] options) { Box(C(image), GUI.skin.box, options); }
        public static void Box(GUIContent content, params GUILayoutOption[] options) { Box(content, GUI.skin.box, options); }
        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { Box(C(text), style, options); }
        public static void Box(Texture image, GUIStyle style, params GUILayoutOption[] options) { Box(C(image), style, options); }
        public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Box(R(content, style, options), content, style); }

        public static bool Button(string text, params GUILayoutOption[] options) { return Button(C(text), GUI.skin.button, options); }
        public static bool Button(Texture image, params GUILayoutOption[] options) { return Button(C(image), GUI.skin.button, options); }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return Button(content, GUI.skin.button, options); }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return Button(C(text), style, options); }
        public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options) { return Button(C(image), style, options); }
        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(R(content, style, options), content, style); }

        public static bool RepeatButton(string text, params GUILayoutOption[] options) { return RepeatButton(C(text), GUI.skin.button, options); }
        public static bool RepeatButton(Texture image, params GUILayoutOption[] options) { return RepeatButton(C(image), GUI.skin.button, options); }
        public static bool RepeatButton(GUIContent content, params GUILayoutOption[] options) { return RepeatButton(content, GUI.skin.button, options); }
        public static bool RepeatButton(string text, GUIStyle style, params GUILayoutOption[] options) { return RepeatButton(C(text), style, options); }
        public static bool RepeatButton(Texture image, GUIStyle style, params GUILayoutOption[] options) { return RepeatButton(C(image), style, options); }
        public static bool RepeatButton(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.RepeatButton(R(content, style, options), content, style); }

        public static string TextField(string text, params GUILayoutOption[] options) { return TextField(text, -1, GUI.skin.textField, options); }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return TextField(text, maxLength, GUI.skin.textField, options); }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return TextField(text, -1, style, options); }
        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.TextField(R(C(text), style, options), text, maxLength, style); }

        public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) { return PasswordField(password, maskChar, -1, GUI.skin.textField, options); }
        public static string PasswordField(string password, char maskChar, int maxLength, params GUILayoutOption[] options) { return PasswordField(password, maskChar, maxLength, GUI.skin.textField, options); }
        public static string PasswordField(string password, char maskChar, GUIStyle style, params GUILayoutOption[] options) { return PasswordField(password, maskChar, -1, style, options); }
        public static string PasswordField(string password, char maskChar, int maxLength, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.PasswordField(R(C(new string(maskChar, password?.Length ?? 0)), style, options), password, maskChar, maxLength, style);
        }

        public static string TextArea(string text, params GUILayoutOption[] options) { return TextArea(text, -1, GUI.skin.textArea, options); }
        public static string TextArea(string text, int maxLength, params GUILayoutOption[] options) { return TextArea(text, maxLength, GUI.skin.textArea, options); }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return TextArea(text, -1, style, options); }
        public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.TextArea(R(C(text), style, options), text, maxLength, style); }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return Toggle(value, C(text), GUI.skin.toggle, options); }
        public static bool Toggle(bool value, Texture image, params GUILayoutOption[] options) { return Toggle(value, C(image), GUI.skin.toggle, options); }
        public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options) { return Toggle(value, content, GUI.skin.toggle, options); }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return Toggle(value, C(text), style, options); }
        public static bool Toggle(bool value, Texture image, GUIStyle style, params GUILayoutOption[] options) { return Toggle(value, C(image), style, options); }
        public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toggle(R(content, style, options), value, content, style); }

        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return Toolbar(selected, texts, GUI.skin.button, options); }
        public static int Toolbar(int selected, Texture[] images, params GUILayoutOption[] options) { return Toolbar(selected, images, GUI.skin.button, options); }
        public static int Toolbar(int selected, GUIContent[] content, params GUILayoutOption[] options) { return Toolbar(selected, content, GUI.skin.button, options); }
        /// <summary>
        /// The rect here is sized for empty content in the style, where Unity sizes a toolbar from
        /// the contents of all its buttons.
        /// </summary>
        public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toolbar(R(GUIContent.none, style, options), selected, texts, style); }
        public static int Toolbar(int selected, Texture[] images, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toolbar(R(GUIContent.none, style, options), selected, images, style); }
        public static int Toolbar(int selected, GUIContent[] contents, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toolbar(R(GUIContent.none, style, options), selected, contents, style); }

        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return SelectionGrid(selected, texts, xCount, GUI.skin.button, options); }
        public static int SelectionGrid(int selected, Texture[] images, int xCount, params GUILayoutOption[] options) { return SelectionGrid(selected, images, xCount, GUI.skin.button, options); }
        public static int SelectionGrid(int selected, GUIContent[] content, int xCount, params GUILayoutOption[] options) { return SelectionGrid(selected, content, xCount, GUI.skin.button, options); }
        /// <summary>
        /// As with Toolbar, the rect is sized for empty content, where Unity sizes a grid from its
        /// cells' contents and xCount.
        /// </summary>
        public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.SelectionGrid(R(GUIContent.none, style, options), selected, texts, xCount, style); }
        public static int SelectionGrid(int selected, Texture[] images, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.SelectionGrid(R(GUIContent.none, style, options), selected, images, xCount, style); }
        public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.SelectionGrid(R(GUIContent.none, style, options), selected, contents, xCount, style); }

        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return HorizontalSlider(value, leftValue, rightValue, GUI.skin.horizontalSlider, GUI.skin.horizontalSliderThumb, options); }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return GUI.HorizontalSlider(R(GUIContent.none, slider, options), value, leftValue, rightValue, slider, thumb); }
        public static float VerticalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return VerticalSlider(value, leftValue, rightValue, GUI.skin.verticalSlider, GUI.skin.verticalSliderThumb, options); }
        public static float VerticalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return GUI.VerticalSlider(R(GUIContent.none, slider, options), value, leftValue, rightValue, slider, thumb); }

        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options) { return HorizontalScrollbar(value, size, leftValue, rightValue, GUI.skin.horizontalScrollbar, options); }
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, GUIStyle style, params GUILayoutOption[] options) { return GUI.HorizontalScrollbar(R(GUIContent.none, style, options), value, size, leftValue, rightValue, style); }
        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, params GUILayoutOption[] options) { return VerticalScrollbar(value, size, topValue, bottomValue, GUI.skin.verticalScrollbar, options); }
        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, GUIStyle style, params GUILayoutOption[] options) { return GUI.VerticalScrollbar(R(GUIContent.none, style, options), value, size, topValue, bottomValue, style); }

        public static void Space(float pixels) { GUILayoutUtility.Place(pixels, pixels); }
        /// <summary>
        /// A flexible space takes no room here, where Unity lets it fill whatever room the group
        /// has left over.
        /// </summary>
        public static void FlexibleSpace() { GUILayoutUtility.Place(0f, 0f); }

        /// <summary>
        /// Every overload ignores the style, content and options here, so no background is drawn
        /// and no Width or Height applies, where Unity draws the style and content behind the group
        /// and sizes it by the options.
        /// </summary>
        public static void BeginHorizontal(params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(true); }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(true); }
        public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(true); }
        public static void BeginHorizontal(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(true); }
        public static void BeginHorizontal(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(true); }
        public static void EndHorizontal() { GUILayoutUtility.EndNested(); }

        /// <summary>
        /// As with BeginHorizontal, the style, content and options are ignored here, where Unity
        /// draws and sizes the group with them.
        /// </summary>
        public static void BeginVertical(params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); }
        public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); }
        public static void BeginVertical(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); }
        public static void BeginVertical(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); }
        public static void EndVertical() { GUILayoutUtility.EndNested(); }

        // An area lays its contents out inside the given screen rect.
        public static void BeginArea(Rect screenRect) { GUILayoutUtility.Begin(screenRect, false); }
        /// <summary>
        /// The text, image, content or style is ignored and nothing is drawn, where Unity draws it
        /// as the area's background.
        /// </summary>
        public static void BeginArea(Rect screenRect, string text) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, Texture image) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, GUIContent content) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, GUIStyle style) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, string text, GUIStyle style) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, Texture image, GUIStyle style) { BeginArea(screenRect); }
        public static void BeginArea(Rect screenRect, GUIContent content, GUIStyle style) { BeginArea(screenRect); }
        public static void EndArea() { GUILayoutUtility.EndArea(); }

        /// <summary>
        /// No scrolling or clipping happens here: the contents are laid out as a plain vertical
        /// group and the position comes back unchanged, where Unity draws scrollbars, clips the
        /// view and returns the scrolled position. The other overloads also ignore their show
        /// flags, styles and options.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { GUILayoutUtility.BeginNested(false); return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, GUIStyle background, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
        public static void EndScrollView() { GUILayoutUtility.EndNested(); }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption(GUILayoutOption.Type.fixedWidth, width); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption(GUILayoutOption.Type.minWidth, minWidth); }
        public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(GUILayoutOption.Type.maxWidth, maxWidth); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(GUILayoutOption.Type.fixedHeight, height); }
        public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(GUILayoutOption.Type.minHeight, minHeight); }
        public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(GUILayoutOption.Type.maxHeight, maxHeight); }
        /// <summary>
        /// The stretch options are stored, but GetRect only applies the fixed, min and max kinds,
        /// so these change no rect here, where Unity lets them stretch a control to fill its group.
        /// </summary>
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchWidth, expand); }
        public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchHeight, expand); }
    }
}

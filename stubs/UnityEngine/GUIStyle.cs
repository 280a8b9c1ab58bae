// A plain stand-in for the Unity engine: only what the blocks call.
// No font is rendered here, so text is measured as a plain fixed-width face: each character is half
// a line wide and a line is fontSize high (12 when fontSize is 0). Drawing needs a renderer and does
// nothing.
using System;

namespace UnityEngine
{
    public class GUIStyle
    {
        static GUIStyle s_None;

        public GUIStyle() { }

        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            normal = Copy(other.normal); hover = Copy(other.hover); active = Copy(other.active); focused = Copy(other.focused);
            onNormal = Copy(other.onNormal); onHover = Copy(other.onHover); onActive = Copy(other.onActive); onFocused = Copy(other.onFocused);
            border = Copy(other.border); margin = Copy(other.margin); padding = Copy(other.padding); overflow = Copy(other.overflow);
            font = other.font; imagePosition = other.imagePosition; alignment = other.alignment; wordWrap = other.wordWrap;
            clipping = other.clipping; contentOffset = other.contentOffset; fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
            stretchWidth = other.stretchWidth; stretchHeight = other.stretchHeight; fontSize = other.fontSize; fontStyle = other.fontStyle;
        }

        static GUIStyleState Copy(GUIStyleState s) { return new GUIStyleState { background = s.background, textColor = s.textColor }; }
        static RectOffset Copy(RectOffset o) { return new RectOffset(o.left, o.right, o.top, o.bottom); }

        public static GUIStyle none { get { return s_None ?? (s_None = new GUIStyle()); } }

        public string name { get; set; } = "";
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public Font font { get; set; }
        public ImagePosition imagePosition { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public TextClipping clipping { get; set; }
        public Vector2 contentOffset { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; } = true;
        public bool stretchHeight { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }

        public float lineHeight { get { return fontSize > 0 ? fontSize : 12; } }
        float charWidth { get { return lineHeight / 2f; } }

        // With wrapping and no fixed height, the height follows the width.
        public bool isHeightDependantOnWidth { get { return fixedHeight == 0f && wordWrap; } }

        static string[] Lines(GUIContent content) { return (content?.text ?? "").Split('\n'); }

        public Vector2 CalcSize(GUIContent content)
        {
            string[] lines = Lines(content);
            int longest = 0;
            foreach (string line in lines)
                longest = Math.Max(longest, line.Length);
            return CalcScreenSize(new Vector2(longest * charWidth, lines.Length * lineHeight));
        }

        public Vector2 CalcScreenSize(Vector2 contentSize)
        {
            return new Vector2(fixedWidth != 0f ? fixedWidth : Mathf.Ceil(contentSize.x + padding.horizontal),
                fixedHeight != 0f ? fixedHeight : Mathf.Ceil(contentSize.y + padding.vertical));
        }

        public float CalcHeight(GUIContent content, float width)
        {
            if (fixedHeight != 0f)
                return fixedHeight;
            int perLine = Math.Max(1, (int)((width - padding.horizontal) / charWidth));
            int count = 0;
            foreach (string line in Lines(content))
                count += wordWrap ? Math.Max(1, (line.Length + perLine - 1) / perLine) : 1;
            return count * lineHeight + padding.vertical;
        }

        // Wrapped text can shrink to its longest word; unwrapped text needs its full width.
        public void CalcMinMaxWidth(GUIContent content, out float minWidth, out float maxWidth)
        {
            maxWidth = CalcSize(content).x;
            minWidth = maxWidth;
            if (wordWrap && fixedWidth == 0f)
            {
                int longest = 0;
                foreach (string word in (content?.text ?? "").Split(new[] { ' ', '\n', '\t' }))
                    longest = Math.Max(longest, word.Length);
                minWidth = Mathf.Ceil(longest * charWidth + padding.horizontal);
            }
        }

        /// <summary>
        /// The cursor is placed as if the text were left-aligned and never wrapped, unlike Unity,
        /// which follows the style's alignment and word wrapping when it lays the text out.
        /// </summary>
        public Vector2 GetCursorPixelPosition(Rect position, GUIContent content, int cursorStringIndex)
        {
            string text = content?.text ?? "";
            int index = Mathf.Clamp(cursorStringIndex, 0, text.Length);
            int lineStart = index == 0 ? 0 : text.LastIndexOf('\n', index - 1) + 1;
            int line = 0;
            for (int i = 0; i < lineStart; i++)
                if (text[i] == '\n') line++;
            return new Vector2(position.x + padding.left + contentOffset.x + (index - lineStart) * charWidth,
                position.y + padding.top + contentOffset.y + line * lineHeight);
        }

        /// <summary>
        /// Alignment and word wrapping are ignored here too, unlike Unity, which maps the point
        /// through the text as it is actually laid out.
        /// </summary>
        public int GetCursorStringIndex(Rect position, GUIContent content, Vector2 cursorPixelPosition)
        {
            string[] lines = Lines(content);
            int line = Mathf.Clamp((int)Math.Floor((cursorPixelPosition.y - position.y - padding.top - contentOffset.y) / lineHeight), 0, lines.Length - 1);
            int column = Mathf.Clamp((int)Math.Round((cursorPixelPosition.x - position.x - padding.left - contentOffset.x) / charWidth), 0, lines[line].Length);
            int index = column;
            for (int i = 0; i < line; i++)
                index += lines[i].Length + 1;
            return index;
        }

        public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
        public void Draw(Rect position, GUIContent content, int controlID) { }
        public void Draw(Rect position, GUIContent content, int controlID, bool on) { }
        public void DrawCursor(Rect position, GUIContent content, int controlID, int Character) { }
        public void DrawWithTextSelection(Rect position, GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter) { }
    }
}

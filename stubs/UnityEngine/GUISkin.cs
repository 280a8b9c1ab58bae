// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    // Each built-in style is named after its property; FindStyle and GetStyle look a style up by name
    // (ignoring case) among the built-in and the custom styles.
    public sealed class GUISkin : ScriptableObject
    {
        static GUIStyle Named(string name) { return new GUIStyle { name = name }; }

        public Font font { get; set; }
        public GUIStyle box { get; set; } = Named("box");
        public GUIStyle label { get; set; } = Named("label");
        public GUIStyle textField { get; set; } = Named("textfield");
        public GUIStyle textArea { get; set; } = Named("textarea");
        public GUIStyle button { get; set; } = Named("button");
        public GUIStyle toggle { get; set; } = Named("toggle");
        public GUIStyle window { get; set; } = Named("window");
        public GUIStyle horizontalSlider { get; set; } = Named("horizontalslider");
        public GUIStyle horizontalSliderThumb { get; set; } = Named("horizontalsliderthumb");
        public GUIStyle verticalSlider { get; set; } = Named("verticalslider");
        public GUIStyle verticalSliderThumb { get; set; } = Named("verticalsliderthumb");
        public GUIStyle horizontalScrollbar { get; set; } = Named("horizontalscrollbar");
        public GUIStyle horizontalScrollbarThumb { get; set; } = Named("horizontalscrollbarthumb");
        public GUIStyle horizontalScrollbarLeftButton { get; set; } = Named("horizontalscrollbarleftbutton");
        public GUIStyle horizontalScrollbarRightButton { get; set; } = Named("horizontalscrollbarrightbutton");
        public GUIStyle verticalScrollbar { get; set; } = Named("verticalscrollbar");
        public GUIStyle verticalScrollbarThumb { get; set; } = Named("verticalscrollbarthumb");
        public GUIStyle verticalScrollbarUpButton { get; set; } = Named("verticalscrollbarupbutton");
        public GUIStyle verticalScrollbarDownButton { get; set; } = Named("verticalscrollbardownbutton");
        public GUIStyle scrollView { get; set; } = Named("scrollview");
        public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
        public GUISettings settings { get; } = new GUISettings();

        IEnumerable<GUIStyle> Styles()
        {
            yield return box; yield return label; yield return textField; yield return textArea; yield return button;
            yield return toggle; yield return window; yield return horizontalSlider; yield return horizontalSliderThumb;
            yield return verticalSlider; yield return verticalSliderThumb; yield return horizontalScrollbar;
            yield return horizontalScrollbarThumb; yield return horizontalScrollbarLeftButton; yield return horizontalScrollbarRightButton;
            yield return verticalScrollbar; yield return verticalScrollbarThumb; yield return verticalScrollbarUpButton;
            yield return verticalScrollbarDownButton; yield return scrollView;
            if (customStyles != null)
                foreach (GUIStyle style in customStyles)
                    yield return style;
        }

        public GUIStyle FindStyle(string styleName)
        {
            foreach (GUIStyle style in Styles())
                if (style != null && string.Equals(style.name, styleName, StringComparison.OrdinalIgnoreCase))
                    return style;
            return null;
        }

        // Unlike FindStyle, an unknown name gives GUIStyle.none.
        public GUIStyle GetStyle(string styleName) { return FindStyle(styleName) ?? GUIStyle.none; }

        public IEnumerator GetEnumerator() { return Styles().GetEnumerator(); }
    }
}

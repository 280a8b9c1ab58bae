/*
 * Runs GUI, layout, style, event and text-editor blocks both alone and in chains, checking
 * results, fired triggers and Unity's static GUI state. Where a block changes static state such as
 * GUI.color or GUI.matrix, the test resets it afterwards so that later tests start from defaults.
 * The local Run joins trigger names with commas, so a single trigger compares as a plain string.
 * The closing theory puts null or a wrong-typed value into the instance field of several blocks
 * and expects Error with each block's own message.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    public class GuiTests
    {
        /// <summary>A block of the test's own that notes whether stack handling is on when it is entered.</summary>
        class StackProbe : LogicBlock
        {
            /// <summary>
            /// Null until In runs; after that it holds the static StackHandling value seen on
            /// entry.
            /// </summary>
            public bool? StackHandlingSeen;

            [EntryTrigger]
            public void In() => StackHandlingSeen = StackHandling;
        }

        static string Run(LogicBlock block) => string.Join(",", TestHost.Run(block));

        [Fact]
        public void ControlsReturnTheirInputState()
        {
            var button = new GUIButtonDo();
            button.positionIn.Value = new Rect(0, 0, 50, 20);
            button.textIn.Value = "Go";
            // No click reaches the button here, so it is expected to report FALSE.
            Assert.Equal("FALSE", Run(button));

            var toggle = new GUIToggleDo();
            toggle.positionIn.Value = new Rect(0, 0, 50, 20);
            toggle.valueIn.Value = true;
            toggle.textIn.Value = "On";
            // An unclicked toggle returns its current value, so the true input fires TRUE.
            Assert.Equal("TRUE", Run(toggle));

            var field = new GUITextFieldDo1();
            field.positionIn.Value = new Rect(0, 0, 50, 20);
            field.textIn.Value = "hello";
            field.maxLengthIn.Value = 3;
            field.Enter();
            // maxLength 3 cuts "hello" down to "hel".
            Assert.Equal("hel", field.result.Value);

            var slider = new GUIHorizontalSliderDo();
            slider.positionIn.Value = new Rect(0, 0, 50, 20);
            slider.valueIn.Value = 15f;
            slider.leftValueIn.Value = 0f;
            slider.rightValueIn.Value = 10f;
            slider.Enter();
            // 15 lies past the right end of 0..10, so the slider clamps it to 10.
            Assert.Equal(10f, slider.result.Value);
        }

        [Fact]
        public void GroupRunsItsExitBlocksInsideTheGroup()
        {
            var group = new GUIBeginGroupDo();
            group.positionIn.Value = new Rect(10, 20, 100, 100);
            var toScreen = new GUIUtilityGUIToScreenPointDo();
            toScreen.guiPointIn.Value = new Vector2(1, 2);
            var probe = new StackProbe();
            group.Connect("Exit", toScreen);
            // Both blocks hang off Exit, which the group runs while it is open.
            group.Connect("Exit", probe);

            group.Enter();

            // The probe saw stack handling off inside the group, and it is on again once Enter
            // returns.
            Assert.False(probe.StackHandlingSeen);
            Assert.True(LogicBlock.StackHandling);
            // Inside a group at (10,20), GUI point (1,2) maps to screen (11,22); entered again
            // after the group closes, no offset applies and (1,2) comes back.
            Assert.Equal(new Vector2(11, 22), toScreen.result.Value);
            toScreen.Enter();
            Assert.Equal(new Vector2(1, 2), toScreen.result.Value);
        }

        [Fact]
        public void LayoutPlacesRectsInTheAreaWithTheirOptions()
        {
            var width = new GUILayoutWidthDo();
            width.widthIn.Value = 50f;
            width.Enter();
            var options = new[] { (GUILayoutOption)width.result.Value };

            var area = new GUILayoutBeginAreaDo();
            area.screenRectIn.Value = new Rect(5, 5, 200, 100);
            var first = new GUILayoutUtilityGetRectDo4();
            var second = new GUILayoutUtilityGetRectDo4();
            foreach (var getRect in new[] { first, second })
            {
                getRect.widthIn.Value = 30f;
                getRect.heightIn.Value = 10f;
                getRect.optionsIn.Value = options;
                // All three getters hang off the area's Exit, so they run in order inside the
                // area.
                area.Connect("Exit", getRect);
            }
            var last = new GUILayoutUtilityGetLastRectDo();
            area.Connect("Exit", last);

            area.Enter();

            Assert.Equal(new Rect(5, 5, 50, 10), first.result.Value);
            Assert.Equal(new Rect(5, 15, 50, 10), second.result.Value);
            // The width option of 50 overrides the asked width of 30; the first rect starts at the
            // area corner (5,5), the second sits below it at y = 5 + 10 = 15, and GetLastRect
            // returns that second rect.
            Assert.Equal(new Rect(5, 15, 50, 10), last.result.Value);
        }

        [Fact]
        public void GuiStateIsKeptAndUtilityChangesIt()
        {
            var setColor = new GUIcolorSet();
            setColor.color.Value = Color.red;
            setColor.Enter();
            Assert.Equal(Color.red, new GUIcolorGet().color.Value);
            // GUI.color is static, so it is reset to keep this test from leaking into others.
            GUI.color = Color.white;

            var id = new GUIUtilityGetControlIDDo();
            id.focusIn.Value = default(FocusType);
            id.Enter();
            var firstId = (int)id.result.Value;
            id.Enter();
            // Each GetControlID call hands out a new id.
            Assert.NotEqual(firstId, id.result.Value);

            var rotate = new GUIUtilityRotateAroundPivotDo();
            rotate.angleIn.Value = 90f;
            rotate.pivotPointIn.Value = new Vector2(10, 10);
            rotate.Enter();
            var matrix = (Matrix4x4)new GUImatrixGet().matrix.Value;
            GUI.matrix = Matrix4x4.identity;
            var turned = matrix.MultiplyPoint3x4(new Vector3(20, 10, 0));
            Assert.Equal(10f, turned.x, 3);
            // A 90° turn about (10,10) moves (20,10), which is 10 right of the pivot, to 10 below
            // it, giving (10,20); GUI.matrix was reset first because it is static.
            Assert.Equal(20f, turned.y, 3);

            var key = new EventKeyboardEventDo();
            // In KeyboardEvent strings '#' stands for Shift, so "#a" is Shift with the a key.
            key.keyIn.Value = "#a";
            key.Enter();
            var shift = new EventshiftGet();
            var character = new EventcharacterGet();
            // Both getters read the same Event Variable that the keyboard block filled.
            shift.EventIn = character.EventIn = key.result;
            shift.Enter();
            character.Enter();
            Assert.Equal(true, shift.shiftOut.Value);
            Assert.Equal('a', character.characterOut.Value);
        }

        [Fact]
        public void StylesMeasureAndOffsetsGrowAndShrink()
        {
            var create = new GUIStyleConstructor();
            create.Enter();
            var fontSize = new GUIStylefontSizeSet();
            // fontSize and size share create.result, so the content is measured with font size 20.
            fontSize.GUIStyleIn = create.result;
            fontSize.fontSizeIn.Value = 20;
            fontSize.Enter();
            var size = new GUIStyleCalcSizeDo();
            size.GUIStyleIn = create.result;
            size.contentIn.Value = new GUIContent("abc\nd");
            size.Enter();
            Assert.Equal(new Vector2(30, 40), size.result.Value);

            var offset = new RectOffsetConstructor1();
            offset.leftIn.Value = 1;
            offset.rightIn.Value = 2;
            offset.topIn.Value = 3;
            offset.bottomIn.Value = 4;
            offset.Enter();
            var add = new RectOffsetAddDo();
            var remove = new RectOffsetRemoveDo();
            add.RectOffsetIn = remove.RectOffsetIn = offset.result;
            add.rectIn.Value = remove.rectIn.Value = new Rect(10, 10, 20, 20);
            add.Enter();
            remove.Enter();
            // Add grows each side: x 10-1 = 9, y 10-3 = 7, width 20+1+2 = 23, height 20+3+4 = 27;
            // Remove shrinks by the same amounts to (11,13,17,13).
            Assert.Equal(new Rect(9, 7, 23, 27), add.result.Value);
            Assert.Equal(new Rect(11, 13, 17, 13), remove.result.Value);

            var getStyle = new GUISkinGetStyleDo();
            getStyle.GUISkinIn.Value = GUI.skin;
            getStyle.styleNameIn.Value = "Button";
            getStyle.Enter();
            Assert.Same(GUI.skin.button, getStyle.result.Value);
            getStyle.styleNameIn.Value = "no such style";
            getStyle.Enter();
            // An unknown style name yields GUIStyle.none rather than null.
            Assert.Same(GUIStyle.none, getStyle.result.Value);
        }

        [Fact]
        public void SkinStyleSetIsReadBack()
        {
            var style = new GUIStyle { name = "mine" };
            var set = new GUISkinwindowSet();
            var get = new GUISkinwindowGet();
            set.GUISkinIn.Value = ScriptableObject.CreateInstance<GUISkin>();
            set.windowIn.Value = style;
            get.GUISkinIn = set.GUISkinOut;
            set.Connect("Exit", get);
            Assert.Equal("Exit", Run(set));
            // get reads the skin from set's output and runs after set, so it returns the same
            // style object.
            Assert.Same(style, get.windowOut.Value);
        }

        [Fact]
        public void GuiElementsKeepWhatIsSetAndHitTestIt()
        {
            var go = new GameObject("hud");
            var texture = go.AddComponent<GUITexture>();
            var inset = new GUITexturepixelInsetSet();
            inset.GUITextureIn.Value = texture;
            inset.pixelInsetIn.Value = new Rect(0, 0, 10, 10);
            // The inset covers 0..10 on each axis, which is the area that HitTest checks below.
            inset.Enter();

            var hit = new GUITextureHitTestDo();
            hit.GUITextureIn.Value = texture;
            hit.screenPositionIn.Value = new Vector3(5, 5, 0);
            Assert.Equal("TRUE", Run(hit));
            var miss = new GUITextureHitTestDo();
            miss.GUITextureIn.Value = texture;
            miss.screenPositionIn.Value = new Vector3(15, 5, 0);
            // x = 15 lies past the inset's right edge at 10.
            Assert.Equal("FALSE", Run(miss));
            UnityEngine.Object.Destroy(go);
        }

        [Fact]
        public void TextEditorMovesTheCursorAndEditsTheText()
        {
            var create = new TextEditorConstructor();
            create.Enter();
            var setContent = new TextEditorcontentSet();
            setContent.TextEditorIn = create.result;
            setContent.contentIn.Value = new GUIContent("hello world");
            setContent.Enter();
            var selectAll = new TextEditorSelectAllDo();
            var copy = new TextEditorCopyDo();
            var end = new TextEditorMoveTextEndDo();
            var paste = new TextEditorPasteDo();
            var backspace = new TextEditorBackspaceDo();
            selectAll.TextEditorIn = copy.TextEditorIn = end.TextEditorIn = paste.TextEditorIn = backspace.TextEditorIn = create.result;
            selectAll.Enter();
            copy.Enter();
            end.Enter();
            Assert.Equal("TRUE", Run(paste));
            backspace.Enter();

            var editor = (TextEditor)create.result.Value;
            // Select all and copy put "hello world" on the clipboard, the cursor moves to the end,
            // paste appends it for 22 chars, and backspace drops the last d, leaving 21 chars with
            // the cursor at 21.
            Assert.Equal("hello worldhello worl", editor.content.text);
            Assert.Equal(21, editor.pos);
        }

        public static IEnumerable<object[]> InstanceBlocks()
        {
            // Each block is tried with a null instance and with a string of the wrong type, giving
            // 14 cases.
            foreach (var input in new object[] { null, "not an instance" })
            {
                yield return new object[] { typeof(GUIStylefontSizeSet), "GUIStyleIn", input, "GUIStyle is NULL" };
                yield return new object[] { typeof(RectOffsetAddDo), "RectOffsetIn", input, "RectOffset Instance is NULL" };
                yield return new object[] { typeof(GUISkinGetStyleDo), "GUISkinIn", input, "GUISkin Instance is NULL" };
                yield return new object[] { typeof(GUISkinbuttonSet), "GUISkinIn", input, "GUISkin is NULL" };
                yield return new object[] { typeof(GUITexturepixelInsetSet), "GUITextureIn", input, "GUITexture is NULL" };
                yield return new object[] { typeof(TextEditorInsertDo), "TextEditorIn", input, "TextEditor Instance is NULL" };
                yield return new object[] { typeof(EventshiftGet), "EventIn", input, "Event is NULL" };
            }
        }

        [Theory]
        [MemberData(nameof(InstanceBlocks))]
        public void EmptyOrWrongTypedInstanceFiresError(Type blockType, string instanceField, object input, string message)
        {
            // The instance field is set by name through reflection, so one theory covers every
            // listed block type.
            var block = (LogicBlock)Activator.CreateInstance(blockType);
            ((Variable)blockType.GetField(instanceField).GetValue(block)).Value = input;
            Assert.Equal("Error", Run(block));
            Assert.Equal(message, ((Variable)blockType.GetField("errorMessage").GetValue(block)).Value);
        }
    }
}

/*
 * Exposes ten overloads of Unity's GUILayout.TextField, GUILayout.PasswordField and
 * GUILayout.TextArea as visual logic blocks, one class per overload, all filed under the same
 * category and parent. When its In entry trigger fires, each block reads its input variables,
 * casts them to the overload's parameter types, calls Unity and stores the returned string in
 * result. It then copies every input unchanged to the output of the same name, so later blocks can
 * reuse the values, and finally fires its triggers. Each block declares its one Exit output
 * trigger in OnInitializeDefaultData and reports that it also uses custom triggers. The classes
 * share no state; each works only on its own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for the overload that takes text plus layout options. The description string repeats
    /// the port list by hand, so adding or renaming a Parameter field means editing this text too.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo : LogicBlock
    {
        /// <summary>
        /// Text the field draws on this call. Unity keeps no text of its own between calls, so
        /// typed characters persist only if the graph feeds result back into this input on the next
        /// GUI pass.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        /// <summary>
        /// Gets the input text as it was before this call, not the edited text; read result for
        /// what the user typed.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Layout constraints passed straight to Unity's params array of GUILayoutOption, such as
        /// fixed or minimum sizes.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        /// <summary>
        /// The string Unity returns: the input text plus any edits made during this GUI event.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        /// <summary>
        /// Declares Exit as the block's only named output trigger; every block in this file does
        /// the same.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Unity accepts GUILayout calls only while it is handling OnGUI, so In must be fired
            // from that phase. Example: if textIn holds "abc" and the user types "d", result
            // becomes "abcd" while textOut below stays "abc".
            result.Value = UnityEngine.GUILayout.TextField((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The outputs are filled after the Unity call and before any trigger fires, so blocks
            // started by the triggers read this call's values.
            textOut.Value = textIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Runs only after result and every passthrough output are set; firing earlier would
            // hand the next blocks stale values.
            ActivateTrigger();

            // Runs because GetUseCustomTriggers returns true; it follows the standard trigger in
            // every block here.
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true makes the block use custom triggers as well as Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Block for the overload that adds a maximum length to the text field.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Read as an int, so the variable must hold an int value; a null or differently typed
        /// value makes the cast in In fail before Unity is called.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Argument order follows Unity's signature: text, maxLength, options. With maxLength 5
            // and text "hello", a typed "!" is not accepted and result stays "hello".
            result.Value = UnityEngine.GUILayout.TextField((string)textIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            // Passes the limit on unchanged, so a chained block can reuse the same cap without its
            // own source.
            maxLengthOut.Value = maxLengthIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Same opt-in to custom triggers as the other blocks.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Block for the overload that draws the text field with a given GUIStyle instead of the
    /// default text field style.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Style used for drawing; it is passed through to Unity as is and echoed to styleOut.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Calls the style overload in Unity's order: text, style, options. Only result can
            // differ from the inputs.
            result.Value = UnityEngine.GUILayout.TextField((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            // Copies the style reference, so later blocks get the same GUIStyle that was used to
            // draw.
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Block for the overload with both a length limit and a style.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Caps the length of the text Unity returns, in characters; read through an int cast in
        /// In.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Unity's order here is text, maxLength, style, options, with maxLength before style.
            // Swapping the middle casts would no longer match this overload.
            result.Value = UnityEngine.GUILayout.TextField((string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            // The passthrough outputs are set in the same order as the call's arguments; none of
            // them depends on result.
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Keeps custom triggers on, like every block in this file.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Block for a password field that takes a mask character and layout options.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo : LogicBlock
    {
        /// <summary>
        /// The real, unmasked password text. As with the text field, the graph must feed result
        /// back here on the next pass for typing to persist.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name="password")]
        public Variable passwordIn;

        [Parameter(VariableType.Output, typeof(string), Name="password")]
        public Variable passwordOut;

        /// <summary>
        /// Character Unity draws in place of each character of the password; read through a char
        /// cast in In, so the variable must hold a char.
        /// </summary>
        [Parameter(VariableType.Input, typeof(char), Name="maskChar")]
        public Variable maskCharIn;

        [Parameter(VariableType.Output, typeof(char), Name="maskChar")]
        public Variable maskCharOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.PasswordField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Unity draws one mask character per character of the password but returns the real
            // text. Example: with "abc" and maskChar '*', the field shows "***", and typing "d"
            // makes result "abcd".
            result.Value = UnityEngine.GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Copies the unmasked input to an output, so any block wired to passwordOut sees the
            // plain password text.
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Custom triggers stay enabled here as well.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Password field block that adds a maximum length.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="password")]
        public Variable passwordIn;

        [Parameter(VariableType.Output, typeof(string), Name="password")]
        public Variable passwordOut;

        [Parameter(VariableType.Input, typeof(char), Name="maskChar")]
        public Variable maskCharIn;

        [Parameter(VariableType.Output, typeof(char), Name="maskChar")]
        public Variable maskCharOut;

        /// <summary>
        /// Limit on the password's length in characters; it applies to the real text that result
        /// returns.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.PasswordField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Unity's order for this overload is password, maskChar, maxLength, options. With
            // maxLength 4 and password "abcd", further typing leaves result "abcd".
            result.Value = UnityEngine.GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            // Forwards the limit unchanged; it has no effect on result beyond what Unity applied
            // in the call above.
            maxLengthOut.Value = maxLengthIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Same opt-in to custom triggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Password field block that draws with a given GUIStyle.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="password")]
        public Variable passwordIn;

        [Parameter(VariableType.Output, typeof(string), Name="password")]
        public Variable passwordOut;

        [Parameter(VariableType.Input, typeof(char), Name="maskChar")]
        public Variable maskCharIn;

        [Parameter(VariableType.Output, typeof(char), Name="maskChar")]
        public Variable maskCharOut;

        /// <summary>
        /// Style passed through to Unity for drawing the masked field and copied unchanged to
        /// styleOut.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.PasswordField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Arguments follow Unity's order: password, maskChar, style, options.
            result.Value = UnityEngine.GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            // Passes on the same style reference that Unity used to draw.
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Keeps custom triggers enabled, like every block in this file.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Password field block with every optional argument: mask, length limit, style and options.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="password")]
        public Variable passwordIn;

        [Parameter(VariableType.Output, typeof(string), Name="password")]
        public Variable passwordOut;

        [Parameter(VariableType.Input, typeof(char), Name="maskChar")]
        public Variable maskCharIn;

        [Parameter(VariableType.Output, typeof(char), Name="maskChar")]
        public Variable maskCharOut;

        /// <summary>
        /// Length cap in characters, read through an int cast in In, so the variable must hold an
        /// int.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.PasswordField
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Uses Unity's longest PasswordField overload; maxLength comes after maskChar and
            // before style, in the same relative order as the TextField overloads.
            result.Value = UnityEngine.GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // All five inputs are copied only after the Unity call returns, so a failed cast or
            // call leaves every output holding its earlier value.
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Same custom-trigger opt-in as the other blocks.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Block for a multi-line text area that takes only text and layout options.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextAreaDo : LogicBlock
    {
        /// <summary>
        /// Text the area draws; line breaks in it appear as separate lines, and it must be fed back
        /// from result to keep edits.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextArea
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // TextArea works like TextField but accepts several lines. Example: with text "a",
            // pressing Return and typing "b" makes result "a\nb".
            result.Value = UnityEngine.GUILayout.TextArea((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Fires only after result and both passthrough outputs are set.
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Text area block that adds a maximum length.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextAreaDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name="text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name="text")]
        public Variable textOut;

        /// <summary>
        /// Length cap, in characters, for the area's text; line breaks count toward it, as they are
        /// characters in the string.
        /// </summary>
        [Parameter(VariableType.Input, typeof(int), Name="maxLength")]
        public Variable maxLengthIn;

        [Parameter(VariableType.Output, typeof(int), Name="maxLength")]
        public Variable maxLengthOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;

        [Parameter(VariableType.Output, typeof(string), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// UnityEngine.GUILayout.TextArea
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Unity's order here is text, maxLength, options, matching the text field with a
            // length limit.
            result.Value = UnityEngine.GUILayout.TextArea((string)textIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
            textOut.Value = textIn.Value;
            // Forwards the cap unchanged so chained blocks can reuse it.
            maxLengthOut.Value = maxLengthIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }

        /// <summary>
        /// Custom triggers are on here too, so In fires Exit and then the custom triggers, as in
        /// every other block.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

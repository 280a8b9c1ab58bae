/*
 * Wraps Unity's GUILayout.BeginVertical and GUILayout.BeginArea overloads as visual logic blocks,
 * one class per parameter combination, all listed in the "GUILayout Do" parent group. Each block's
 * In entry point reads its input variables and opens the layout group. It then copies the inputs
 * to matching outputs, fires its output triggers, and closes the group with the paired End call.
 * Because the triggers fire between Begin and End, anything they run while In is executing sits
 * inside the open group. Every block registers a single "Exit" output trigger, opts into custom
 * triggers, and brackets its work with StackOff and StackOn.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This block and the three after it share the display name BeginVertical and differ only in
    /// which overload's parameters they expose; this one takes just style and options.
    /// </summary>
    [VisualLogicBlock("BeginVertical", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginVertical()\r\n\r\nInput parameters:\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginVerticalDo1 : LogicBlock
    {
        /// <summary>
        /// Each parameter is an Input/Output pair sharing one Name; the output only repeats what In
        /// read from the input, so other blocks can reuse the value downstream.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        /// <summary>
        /// Handed to GUILayout as the whole params array of the overload rather than as separate
        /// items, so the variable must hold a GUILayoutOption[] or nothing at all.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Registers "Exit" as the block's only named output trigger; each block in this file
        /// repeats the same registration.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Runs the full Begin, triggers, End sequence in one call, so the vertical group opened
        /// here is closed again before In returns normally.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // StackOff and StackOn bracket everything below; StackOn comes last, after
            // EndVertical, so both the layout group and the triggers fired inside it sit between
            // the pair.
            StackOff();

            // update output parameters
            GUILayout.BeginVertical((GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Outputs are set before any trigger fires, so blocks reached through the triggers
            // already see this call's style and options.
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes the group opened above; GUILayout needs every BeginVertical matched by an
            // EndVertical in the same GUI pass, and dropping this would leave later controls
            // nested in this group.
            GUILayout.EndVertical();

            // Restores the state that StackOff changed, as the final step after the group is
            // closed.
            StackOn();
        }

        /// <summary>
        /// Returns true so the block is treated as having custom triggers, in line with the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// Same sequence as the first BeginVertical block, but for the overload that also takes a text
    /// argument ahead of style and options.
    /// </summary>
    [VisualLogicBlock("BeginVertical", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginVertical()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginVerticalDo2 : LogicBlock
    {
        /// <summary>
        /// A plain string cast from Value; a null Value casts to a null string without throwing.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same bracketing as in the first block; StackOn runs only after EndVertical.
            StackOff();

            // update output parameters
            GUILayout.BeginVertical((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // All three outputs are written before the triggers fire, mirroring the three inputs
            // just passed to BeginVertical.
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Must stay after both trigger calls, or controls drawn by the triggered blocks would
            // fall outside this vertical group.
            GUILayout.EndVertical();

            StackOn();
        }

        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// Variant of BeginVertical whose first argument is a Texture, selecting the image overload.
    /// </summary>
    [VisualLogicBlock("BeginVertical", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginVertical()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginVerticalDo3 : LogicBlock
    {
        /// <summary>
        /// Cast to Texture, so the variable must hold a Texture or derived type such as Texture2D;
        /// any other type makes the cast throw.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Bracketing is identical to the other BeginVertical blocks.
            StackOff();

            // update output parameters
            GUILayout.BeginVertical((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Image, style and options are copied in the same order they were passed to
            // BeginVertical.
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Pairs with the BeginVertical call in this method; both must run in the same GUI
            // pass.
            GUILayout.EndVertical();

            StackOn();
        }

        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// Last BeginVertical variant, taking a GUIContent, which can carry text, an image and a
    /// tooltip in a single argument.
    /// </summary>
    [VisualLogicBlock("BeginVertical", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginVertical()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n")]
    public class GUILayoutBeginVerticalDo4 : LogicBlock
    {
        /// <summary>
        /// Cast directly to GUIContent, so a string or Texture here would not convert and the cast
        /// would throw; the text and image variants above are the blocks for those types.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
        public Variable contentOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same StackOff, Begin, triggers, End, StackOn order as the other vertical blocks.
            StackOff();

            // update output parameters
            GUILayout.BeginVertical((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Content, style and options outputs are filled before either trigger call.
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes this block's vertical group after all triggered work has run.
            GUILayout.EndVertical();

            StackOn();
        }

        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// First of eight BeginArea blocks; each takes a screen Rect plus some mix of text, image,
    /// content and style, and none of them take layout options.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n")]
    public class GUILayoutBeginAreaDo : LogicBlock
    {
        /// <summary>
        /// Rect is a struct, so the cast in In unboxes Value; the variable must hold a boxed Rect,
        /// because unboxing a null Value throws.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Registers the same single "Exit" trigger as the vertical blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // StackOff runs before BeginArea, and StackOn only after EndArea.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value);
            // Controls laid out inside the area start at its top-left corner: a screenRect of (10,
            // 20, 200, 100) puts them in a 200 by 100 region that starts 10 pixels right and 20
            // pixels down.
            screenRectOut.Value = screenRectIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // EndArea pairs with the BeginArea above; if it were left out, every later GUILayout
            // control in the pass would still be placed inside this area.
            GUILayout.EndArea();

            StackOn();
        }

        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea with a text argument after the Rect.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - text (String)\r\n")]
    public class GUILayoutBeginAreaDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// A null Value becomes a null string through the cast, without throwing.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same bracketing and order as the plain BeginArea block.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (string)textIn.Value);
            // Rect and text are mirrored to outputs before any trigger fires.
            screenRectOut.Value = screenRectIn.Value;
            textOut.Value = textIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes the area after both trigger calls return.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea with a Texture argument after the Rect.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - image (Texture)\r\n")]
    public class GUILayoutBeginAreaDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// The cast needs a Texture or derived type in the variable.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same StackOff, BeginArea, triggers, EndArea, StackOn order.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (Texture)imageIn.Value);
            // The outputs repeat the Rect and image given to BeginArea.
            screenRectOut.Value = screenRectIn.Value;
            imageOut.Value = imageIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Must follow the trigger calls so that content they draw stays inside this area.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea with a GUIContent argument after the Rect.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - content (GUIContent)\r\n")]
    public class GUILayoutBeginAreaDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// GUIContent is a class, so a null Value casts to null here, unlike screenRect, which must
        /// be present.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
        public Variable contentOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Bracketing matches the other area blocks.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (GUIContent)contentIn.Value);
            // The outputs are written before the triggers run.
            screenRectOut.Value = screenRectIn.Value;
            contentOut.Value = contentIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes the area opened in this call.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea with only a GUIStyle after the Rect, with no text, image or content.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - style (GUIStyle)\r\n")]
    public class GUILayoutBeginAreaDo4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// The cast needs a GUIStyle in the variable; a string naming a style will not convert.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same bracketing and order as the other area blocks.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (GUIStyle)styleIn.Value);
            // Rect and style are mirrored to outputs before the triggers fire.
            screenRectOut.Value = screenRectIn.Value;
            styleOut.Value = styleIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Pairs with the BeginArea call in this method.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea taking Rect, text and style, in that argument order.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n")]
    public class GUILayoutBeginAreaDo5 : LogicBlock
    {
        /// <summary>
        /// screenRect again has to hold a boxed Rect for the unboxing cast in In.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same StackOff, BeginArea, triggers, EndArea, StackOn order.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
            // All three inputs are mirrored to their outputs in the order they were passed to
            // BeginArea.
            screenRectOut.Value = screenRectIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes the area after the triggered blocks have run.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// BeginArea taking Rect, image and style.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n")]
    public class GUILayoutBeginAreaDo6 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// The image must be a Texture or derived type for the cast to succeed.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Bracketing matches the other area blocks.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
            // The outputs are filled before either trigger call.
            screenRectOut.Value = screenRectIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Matches the BeginArea call in this method within the same GUI pass.
            GUILayout.EndArea();

            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    /// <summary>
    /// Last BeginArea variant, taking Rect, content and style.
    /// </summary>
    [VisualLogicBlock("BeginArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginArea()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n")]
    public class GUILayoutBeginAreaDo7 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Takes a GUIContent object; a plain string or Texture will not convert through this cast.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
        public Variable contentOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Same StackOff, BeginArea, triggers, EndArea, StackOn order as every block in this
            // file.
            StackOff();

            // update output parameters
            GUILayout.BeginArea((Rect)screenRectIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);
            // Rect, content and style outputs are written before the triggers run.
            screenRectOut.Value = screenRectIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;

            // activate output trigger
            ActivateTrigger();

            // activate custom output trigger
            ActivateCustomTriggers();

            // Closes the area opened above once all triggered work has returned.
            GUILayout.EndArea();

            StackOn();
        }

        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In, as every block in this
        /// file does.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }
}

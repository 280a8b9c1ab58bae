/*
 * Exposes GUIElement.SendMessageUpwards with a method name and SendMessageOptions as a visual
 * logic block. In() reports a missing instance through Error; otherwise it sends the message up
 * the hierarchy, echoes methodName and options to their outputs, puts the element in result and
 * fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessageUpwards()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class GUIElementSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters
        public Obvobex.Elrivik.Runtime.Variable GUIElementIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;

        public Obvobex.Elrivik.Runtime.Variable result;

        #endregion

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        #region State methods

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Null and any value of another type come out of the as cast as null and take the
            // error branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Receivers are searched on this game object and each ancestor, not on children. The
            // string cast throws on a non-string value, and unboxing options throws when it is
            // null or not a SendMessageOptions.
            _GUIElement.SendMessageUpwards(
                (string)methodNameIn.Value,
                (SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Echoes are written only after a normal return, so an exception above leaves outputs
            // and triggers untouched.
            optionsOut.Value = optionsIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

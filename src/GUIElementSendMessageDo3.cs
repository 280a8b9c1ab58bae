/*
 * Exposes GUIElement.SendMessage with a method name and SendMessageOptions but no value as a
 * visual logic block. In() reports a missing instance through Error; otherwise it sends the
 * message, echoes methodName and options, puts the element in result and fires the parameterless
 * trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"), System.ObsoleteAttribute]
    public class GUIElementSendMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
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
            // Null and any non-GUIElement value become null through the as cast and are handled as
            // a missing instance.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only this game object's MonoBehaviours are searched. Unboxing options throws when
            // the variable is unset or holds another boxed type such as a string, and
            // DontRequireReceiver silences the error for a name that no receiver defines.
            _GUIElement.SendMessage(
                (string)methodNameIn.Value,
                (SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Both echoes run only after SendMessage returns, so an exception above leaves them
            // unchanged.
            optionsOut.Value = optionsIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

/*
 * Exposes GUIElement.BroadcastMessage with a method name and SendMessageOptions but no argument as
 * a visual logic block. In() reports a missing instance through Error; otherwise it broadcasts,
 * echoes methodName and options to their outputs, puts the element in result and fires the
 * parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.BroadcastMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), System.ObsoleteAttribute]
    public class GUIElementBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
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
            // Any value that is not a GUIElement, including null, becomes null here and is handled
            // as a missing instance.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This overload passes no argument to the receivers. Unboxing optionsIn.Value throws
            // if it is unset or holds another boxed type, such as a string. With
            // DontRequireReceiver, a name that no receiver defines is ignored without an error.
            _GUIElement.BroadcastMessage(
                (string)methodNameIn.Value,
                (SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // options is echoed unchanged, so the output holds the same boxed value that was read
            // above.
            optionsOut.Value = optionsIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

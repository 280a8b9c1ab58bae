/*
 * Exposes the two-argument GUIElement.SendMessage, taking a method name and a value, as a visual
 * logic block. In() reports a missing instance through Error; otherwise it sends the message,
 * echoes both inputs, stores the element in result and fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"), System.ObsoleteAttribute,
    Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do")]
    public class GUIElementSendMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters
        public Obvobex.Elrivik.Runtime.Variable GUIElementIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;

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
            // A null or non-GUIElement input becomes null here and is treated as a missing
            // instance.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                // On this path only errorMessage changes; methodNameOut, valueOut and result keep
                // their earlier values.
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options argument Unity applies RequireReceiver, logging an error if no
            // MonoBehaviour on this game object defines the method; children are not searched.
            _GUIElement.SendMessage(
                (string)methodNameIn.Value,
                valueIn.Value);

            // Reached only if SendMessage returns; an exception above skips the echoes and both
            // triggers.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

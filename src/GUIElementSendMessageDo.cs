/*
 * Exposes GUIElement.SendMessage with a method name, a value and SendMessageOptions as a visual
 * logic block. OnInitializeDefaultData registers the Exit and Error trigger names. In() sends a
 * missing instance to Error; otherwise it sends the message, echoes the three inputs to their
 * outputs, stores the element in result and fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
    System.ObsoleteAttribute,
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class GUIElementSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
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
            // The as cast turns both an empty variable and a value of another type into null.
            // Unity's overloaded == also counts a destroyed element as null, so all three cases
            // reach the error branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unlike BroadcastMessage, this reaches only the MonoBehaviours on the element's own
            // game object, not its children. The string cast throws on a non-string value, and
            // unboxing options throws when it is null or not a SendMessageOptions.
            _GUIElement.SendMessage(
                (string)methodNameIn.Value,
                valueIn.Value,
                (SendMessageOptions)optionsIn.Value);

            // Written only after SendMessage returns, so a thrown exception leaves the previous
            // output values in place.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

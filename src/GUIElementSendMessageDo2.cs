/*
 * Exposes the one-argument GUIElement.SendMessage, taking only a method name, as a visual logic
 * block. In() routes a missing instance to Error; otherwise it sends the message, echoes
 * methodName, stores the element in result and fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute,
    Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class GUIElementSendMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters
        public Obvobex.Elrivik.Runtime.Variable GUIElementIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;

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
            // Empty, wrongly typed and destroyed inputs all end up null after the as cast and
            // Unity's overloaded null check.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Calls the method with no argument on the MonoBehaviours of this game object only,
            // under the default RequireReceiver option.
            _GUIElement.SendMessage(
                (string)methodNameIn.Value);

            // Set only after a normal return; if SendMessage throws, this output and the triggers
            // are skipped.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

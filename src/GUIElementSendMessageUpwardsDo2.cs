/*
 * Exposes the one-argument GUIElement.SendMessageUpwards, taking only a method name, as a visual
 * logic block. In() routes a missing instance to Error; otherwise it sends the message, echoes
 * methodName, stores the element in result and fires the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.SendMessageUpwards()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.ObsoleteAttribute]
    public class GUIElementSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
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
            // The as cast and Unity's overloaded null check send empty, wrongly typed and
            // destroyed inputs to the error branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity calls the method with no argument on every MonoBehaviour of this game object
            // and of each ancestor, under the default RequireReceiver option.
            _GUIElement.SendMessageUpwards(
                (string)methodNameIn.Value);

            // Skipped, together with both triggers, if SendMessageUpwards throws.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

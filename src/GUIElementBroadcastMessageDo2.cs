/*
 * Exposes the one-argument GUIElement.BroadcastMessage, which takes only a method name, as a
 * visual logic block. In() routes a missing instance to Error; otherwise it broadcasts, echoes
 * methodName, stores the element in result and fires the parameterless trigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"), System.ObsoleteAttribute,
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.BroadcastMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class GUIElementBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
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
            // The as cast plus Unity's overloaded null check send empty, wrongly typed and
            // destroyed inputs to the error branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The target method is called with no argument on every MonoBehaviour of the game
            // object and its children, under the default RequireReceiver option.
            _GUIElement.BroadcastMessage(
                (string)methodNameIn.Value);

            // Reached only when the call returns normally; an exception above skips this echo and
            // both triggers.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

/*
 * Exposes the two-argument GUIElement.BroadcastMessage, taking a method name and one argument, as
 * a visual logic block. In() sends a missing instance to the Error trigger; otherwise it
 * broadcasts, echoes both inputs to their outputs, stores the element in result and fires the
 * parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.BroadcastMessage()

Input parameters:
 - GUIElement Instance (GUIElement)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"), System.ObsoleteAttribute]
    public class GUIElementBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters
        public Obvobex.Elrivik.Runtime.Variable GUIElementIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterOut;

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
            // Null and any value that is not a GUIElement both come out of the as cast as null and
            // reach the error branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                // Only errorMessage is written on this path; the other outputs keep whatever they
                // held before.
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity uses SendMessageOptions.RequireReceiver, which
            // logs an error when no MonoBehaviour on the object or its children has the method. A
            // non-string methodName makes the cast throw.
            _GUIElement.BroadcastMessage(
                (string)methodNameIn.Value,
                parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

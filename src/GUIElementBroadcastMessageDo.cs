/*
 * Exposes GUIElement.BroadcastMessage, with method name, argument and SendMessageOptions, as a
 * visual logic block. OnInitializeDefaultData registers the Exit and Error trigger names. The
 * entry trigger In() either reports a missing instance through Error or performs the broadcast,
 * echoes the three inputs to their paired outputs, stores the element in result and fires the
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"), System.ObsoleteAttribute]
    public class GUIElementBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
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
            // The as cast gives null for an empty variable and for a value of any other type, so a
            // mis-wired input takes the error branch instead of throwing.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            // This comparison goes through Unity's overloaded equality, so a destroyed GUIElement
            // is also treated as missing.
            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity calls the named method on every MonoBehaviour of the element's game object and
            // of all its children. The string cast passes null through but throws on a non-string
            // value, and unboxing options throws when it is null or holds a different boxed type.
            _GUIElement.BroadcastMessage(
                (string)methodNameIn.Value,
                parameterIn.Value,
                (SendMessageOptions)optionsIn.Value);

            // These copies run only after the broadcast returns, so an exception above leaves the
            // outputs unchanged and fires no trigger.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = _GUIElement;

            ActivateTrigger();
        }

        #endregion
    }
}

/*
 * Broadcasts a named message without an argument, but with explicit SendMessageOptions, from a
 * Transform through its game object and children. In() checks the Transform first and reports
 * failure through Error. After a successful call it echoes methodName and options into the
 * outputs, stores the Transform in result and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.BroadcastMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class TransformBroadcastMessageDo3 : LogicBlock
    {
        public Variable TransformIn;
        public Variable result;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            // Null, a destroyed Transform and a value of another type all fail this check.
            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // DontRequireReceiver keeps Unity silent when no MonoBehaviour defines the method,
            // while RequireReceiver logs an error. The cast unboxes optionsIn, so a null or
            // non-enum value throws before any output is written.
            _TransformIn.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // These outputs repeat the inputs unchanged, and only after the broadcast has
            // returned.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _TransformIn;

            ActivateTrigger();
        }
    }
}

/*
 * Broadcasts a named message with one argument from a Transform to its game object and all of its
 * children, using Unity's default options. In() reports a missing or destroyed Transform through
 * Error. Otherwise it calls BroadcastMessage, copies methodName and parameter into the outputs,
 * stores the Transform in result and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.BroadcastMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [ObsoleteAttribute]
    public class TransformBroadcastMessageDo1 : LogicBlock
    {
        public Variable TransformIn;
        public Variable result;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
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

            // A value that is not a Transform becomes null here and takes the same error path as a
            // missing one.
            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload defaults to SendMessageOptions.RequireReceiver, so Unity logs an error
            // when no MonoBehaviour in the hierarchy defines the method. parameterIn is passed
            // as-is, so a null argument is allowed.
            _TransformIn.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            // These echoes are set only after the call succeeds and return the inputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = _TransformIn;

            ActivateTrigger();
        }
    }
}

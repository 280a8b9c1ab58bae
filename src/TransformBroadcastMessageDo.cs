/*
 * Broadcasts a named message with one argument and explicit SendMessageOptions from a Transform to
 * its game object and all of its children. In() first checks TransformIn and reports a missing or
 * destroyed Transform through Error. Otherwise it makes the call, echoes the three inputs into the
 * matching outputs, and puts the Transform itself in result. It then fires the default trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [ObsoleteAttribute]
    public class TransformBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// TransformIn carries no ParameterAttribute, unlike the method arguments below.
        /// </summary>
        public Variable TransformIn;
        public Variable result;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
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

            // The as cast turns a non-Transform value into null, so a wrong type is reported as
            // "Transform Instance is NULL".
            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity calls the named method on every MonoBehaviour of this object and of its
            // descendants before this call returns. With RequireReceiver it logs an error if none
            // has the method. The options cast needs optionsIn to hold a boxed SendMessageOptions,
            // and null throws. The string cast throws for a non-string value.
            _TransformIn.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // The outputs are written only after the broadcast, so a throwing call leaves them at
            // their earlier values.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the Transform itself, so a following block can reuse the instance.
            result.Value = _TransformIn;

            ActivateTrigger();
        }
    }
}

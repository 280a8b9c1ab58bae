/*
 * Sends a named message without an argument, with explicit SendMessageOptions, to the scripts on a
 * Transform's own game object, not to its children. In() reports a missing or destroyed Transform
 * through Error. Otherwise it calls SendMessage, echoes methodName and options into the outputs,
 * puts the Transform in result and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.SendMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [ObsoleteAttribute]
    public class TransformSendMessageDo3 : LogicBlock
    {
        public Variable TransformIn;
        public Variable result;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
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

            // The as cast gives null for a non-Transform value, so that case is reported as
            // "Transform Instance is NULL".
            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unlike the BroadcastMessage blocks, only MonoBehaviours on this same game object
            // receive the call. With RequireReceiver, Unity logs an error if none defines the
            // method. optionsIn must hold a boxed SendMessageOptions, because null throws at the
            // cast.
            _TransformIn.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // The echoes are written after SendMessage returns, so an exception from a cast leaves
            // them unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result carries the Transform onward for chaining.
            result.Value = _TransformIn;

            ActivateTrigger();
        }
    }
}

/*
 * Invokes a named method, with one argument and a delivery option, on a Transform's GameObject and
 * on each of its ancestors, from a visual logic graph. The entry method guards the Transform input
 * and routes a missing one to Error with a message. Otherwise it sends the message, copies every
 * input to its output, stores the Transform in the result variable and fires the parameterless
 * trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Transform.SendMessageUpwards()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// The as-cast turns null or a wrong-typed value into null for the guard below.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// SendMessageUpwards walks from this GameObject up through every parent. For example,
			// a child under a parent under a root reaches receivers on all three before the
			// outputs are written. The options value is unboxed and must hold a SendMessageOptions
			// value.
			transform.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			valueOut.Value = valueIn.Value; // Optional.
			optionsOut.Value = optionsIn.Value; // Optional.
			// Holds the Transform the message started from, not any ancestor that received it.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

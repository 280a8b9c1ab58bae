/*
 * Invokes a named method, with one argument and a delivery option, on the MonoBehaviours of a
 * Transform's GameObject from a visual logic graph. The entry method guards the Transform input
 * and sends a missing one to Error with a message. Otherwise it makes the call, copies every input
 * to its matching output, stores the Transform itself in the result variable and fires the
 * parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Transform.SendMessage()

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
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageDo : LogicBlock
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

        /// <summary>
        /// Carries the Transform that was messaged. Unlike the other outputs, it has no Parameter
        /// attribute.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// The as-cast turns null or a wrong-typed value into null, so the guard below sends it
			// to Error.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// SendMessage runs synchronously, so every receiver has finished before the outputs
			// below are written. The options input is unboxed and must hold a SendMessageOptions
			// value. RequireReceiver makes Unity log an error when no receiver has that method
			// name.
			transform.SendMessage((String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			valueOut.Value = valueIn.Value; // Optional.
			optionsOut.Value = optionsIn.Value; // Optional.
			// The Transform stored here is the same instance that was read from the input.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

/*
 * Invokes a named method, with a delivery option but no argument, on a Transform's GameObject and
 * each of its ancestors from a visual logic graph. The entry method guards the Transform input and
 * routes a missing one to Error with a message. Otherwise it sends the message, echoes the name
 * and option, stores the Transform in the result variable and fires the parameterless trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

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
			// The as-cast turns null or a wrong-typed value into null, which the guard sends to
			// Error.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// The options input is unboxed and must hold a SendMessageOptions value. With
			// DontRequireReceiver, a chain where no object has the method passes silently; with
			// RequireReceiver, Unity logs an error. Either way the normal trigger fires.
			transform.SendMessageUpwards((String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			optionsOut.Value = optionsIn.Value; // Optional.
			// Holds the Transform the message started from.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

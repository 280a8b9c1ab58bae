/*
 * Invokes a named method, with no argument, on a Transform's GameObject and each of its ancestors
 * from a visual logic graph. The entry method guards the Transform input and routes a missing one
 * to Error with a message. Otherwise it sends the message, echoes the name, stores the Transform
 * in the result variable and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// The as-cast maps null or a wrong-typed input to null, so it goes to Error instead of
			// throwing.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// No argument is passed and RequireReceiver applies by default. Receivers on this
			// GameObject and on every parent run before the outputs are set.
			transform.SendMessageUpwards((String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

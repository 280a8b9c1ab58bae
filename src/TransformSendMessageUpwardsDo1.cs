/*
 * Invokes a named method with one argument on a Transform's GameObject and each of its ancestors
 * from a visual logic graph. The entry method guards the Transform input and routes a missing one
 * to Error with a message. Otherwise it sends the message, echoes the name and value, stores the
 * Transform in the result variable and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageUpwardsDo1 : LogicBlock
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

        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// A null or wrong-typed input becomes null through the as-cast and is caught below.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// This overload has no options argument, so Unity uses RequireReceiver and logs an
			// error when nothing in the chain has that method. Each ancestor up to the root is
			// tried, synchronously, before the next line runs.
			transform.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			valueOut.Value = valueIn.Value; // Optional.
			// Holds the starting Transform.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

/*
 * Invokes a named method with one argument on the MonoBehaviours of a Transform's GameObject from
 * a visual logic graph. The entry method guards the Transform input and routes a missing one to
 * Error with a message. Otherwise it makes the call, echoes the method name and value, stores the
 * Transform in the result variable and fires the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute(@"Transform.SendMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class TransformSendMessageDo1 : LogicBlock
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
			// The as-cast maps null or a wrong-typed input to null, so the guard catches both.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// Without an options argument, Unity uses RequireReceiver. A name with no receiver
			// therefore logs an error, yet this block still continues to the normal trigger,
			// because SendMessage does not throw for it.
			transform.SendMessage((String)methodNameIn.Value, valueIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			valueOut.Value = valueIn.Value; // Optional.
			// Holds the Transform read from the input, so the messaged instance is passed along.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

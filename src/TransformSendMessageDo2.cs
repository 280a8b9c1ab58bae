/*
 * Invokes a named method, with no argument, on the MonoBehaviours of a Transform's GameObject from
 * a visual logic graph. The entry method guards the Transform input and routes a missing one to
 * Error with a message. Otherwise it sends the message, echoes the name, stores the Transform in
 * the result variable and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformSendMessageDo2 : LogicBlock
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
			// The as-cast lets a null or wrong-typed input reach Error rather than throwing.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// No argument is passed and Unity's default RequireReceiver applies. A missing
			// receiver is logged by Unity, and the normal trigger still fires here.
			transform.SendMessage((String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value; // Optional.
			result.Value = transform; // Optional.
			ActivateTrigger();
		}
    }
}

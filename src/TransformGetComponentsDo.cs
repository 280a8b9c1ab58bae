/*
 * Collects every component of a requested type on a Transform's own GameObject for a visual logic
 * graph. The entry method checks the Transform input first and routes a missing one to Error with
 * a message. Otherwise it writes the component array, echoes the type input and fires the
 * parameterless trigger. Children are not searched.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.GetComponents()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class TransformGetComponentsDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// An as-cast is used so that a null input or a non-Transform value becomes null and is
			// caught by the check below instead of throwing.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// Unity returns an empty array, not null, when the GameObject has no component of that
			// type, and the block still takes the normal trigger.
			result.Value = transform.GetComponents ((Type)typeIn.Value);

			typeOut.Value = typeIn.Value; // Optional.
			ActivateTrigger();
		}
    }
}

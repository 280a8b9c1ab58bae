/*
 * Collects components of a requested type from a Transform's GameObject and all of its descendants
 * for a visual logic graph. The entry method guards the Transform input and sends a missing one to
 * Error with a message. Otherwise it stores the array, echoes the type input and fires the
 * parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"Transform.GetComponentsInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformGetComponentsInChildrenDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;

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
			// The as-cast maps both null and a wrong-typed value to null, so the guard below
			// handles both.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// With no include-inactive argument, Unity skips inactive children. The Transform's
			// own GameObject is searched along with its descendants.
			result.Value = transform.GetComponentsInChildren ((Type)tIn.Value);

			tOut.Value = tIn.Value; // Optional.
			ActivateTrigger();
		}
    }
}

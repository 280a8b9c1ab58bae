/*
 * Collects components of a requested type from a Transform's GameObject and its descendants, with
 * a caller-chosen flag that decides whether inactive children count. The entry method guards the
 * Transform input and routes a missing one to Error with a message. Otherwise it stores the array,
 * echoes both inputs and fires the parameterless trigger.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [Obsolete]
    public class TransformGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;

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
			// The as-cast lets a null or wrong-typed input fall into the Error branch rather than
			// throwing.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// The flag is unboxed from its variable, so it must hold a boolean. When the flag is
			// true, a disabled child carrying the requested type appears in the array; when it is
			// false, that child is left out.
			result.Value = transform.GetComponentsInChildren ((Type)tIn.Value, (Boolean)includeInactiveIn.Value);

			tOut.Value = tIn.Value; // Optional.
			// The flag is echoed as it was given, whichever value was used for the search.
			includeInactiveOut.Value = includeInactiveIn.Value; // Optional.
			ActivateTrigger();
		}
    }
}

/*
 * Finds the first component of a requested type on a Transform's GameObject or its children, for
 * use in a visual logic graph. The entry method first checks the Transform input. It then writes
 * the found component, echoes the type input and fires the parameterless trigger. If the Transform
 * is missing, it fills the error message and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.GetComponentInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class TransformGetComponentInChildrenDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
	    	RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			// The as-cast turns both a null input and a value of another type into null, so either
			// case reaches the Error branch rather than throwing.
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error"); return;
			}
			// Unity returns null when no match exists. That null is still written and followed by
			// the normal trigger, not by Error.
			result.Value = transform.GetComponentInChildren ((Type)tIn.Value);

			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
    }
}

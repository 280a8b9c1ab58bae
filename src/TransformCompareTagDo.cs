/*
 * Runs Unity's tag check on a Transform handed in by a visual logic graph and branches on the
 * answer. The registration method declares the two branch names. The entry method stores the
 * boolean in its output variable, echoes the tag input, and then reads the stored value back to
 * choose which trigger fires, so both outputs are filled before flow moves on.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.CompareTag()

Input parameters:
 - Transform Instance (Transform)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class TransformCompareTagDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

		[EntryTriggerAttribute]
	    public void In()
		{
			Transform transform = (Transform)TransformIn.Value;
			result.Value = transform.CompareTag ((String)tagIn.Value);

			tagOut.Value = tagIn.Value; // Optional.

			// A true result takes the parameterless trigger call and a false one fires FALSE. For
			// example, a tag input of "Player" on a GameObject tagged "Player" takes the first
			// path.
			if ((Boolean)result.Value) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
    }
}

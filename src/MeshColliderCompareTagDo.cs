/*
 * Exposes MeshCollider.CompareTag as a branching block. In compares the collider's tag with the
 * input string, writes the Boolean to result, echoes the tag and picks an outgoing trigger from
 * the outcome.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Is this game object tagged @tag?</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.CompareTag()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderCompareTagDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.String), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A null value passes this cast and then throws at the CompareTag call. A value of
			// another type throws InvalidCastException here, since there is no Error trigger to
			// route it to.
			UnityEngine.MeshCollider MeshCollider = (UnityEngine.MeshCollider)MeshColliderIn.Value;
			result.Value = (MeshCollider.CompareTag((System.String)tagIn.Value));

			tagOut.Value = tagIn.Value;

			// The branch reads result back from the variable just written, unboxing the Boolean
			// stored above. False goes to the named FALSE trigger.
			if ((System.Boolean)result.Value)
			{
				// true
				ActivateTrigger();
				return;
			}

			// false
			ActivateTrigger("FALSE");
		}
	}
}

/*
 * Wraps Component.CompareTag as a visual logic block with TRUE and FALSE output triggers. In casts
 * the Behaviour input and compares its tag, stores the outcome in result, echoes the tag input to
 * tagOut, and then branches on that result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {	
/// <summary>
/// Behaviour.CompareTag()
///
/// Input parameters:
/// - Behaviour Instance (Behaviour)
/// - tag (String)
///
/// Output parameters:
/// - tag (String)
/// - result (Boolean)
///
/// </summary>

	[VisualLogicBlock("CompareTag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.CompareTag()

Input parameters:
 - Behaviour Instance (Behaviour)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class BehaviourCompareTagDo : LogicBlock
	{
	
		
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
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

		[EntryTrigger]
		public void In()
		{
			Behaviour Instance = (Behaviour)BehaviourIn.Value;
			// The Behaviour is compared through its Component base. The result is written before
			// the branch below, which reads it back from the Variable rather than from a local.
			result.Value = ((Component)Instance).CompareTag((String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			if ((Boolean)result.Value) {
				ActivateTrigger();
				return;
			}
			// Only the false case names a trigger; the true case calls the parameterless
			// ActivateTrigger overload.
			ActivateTrigger("FALSE");
		}
		
	}
}

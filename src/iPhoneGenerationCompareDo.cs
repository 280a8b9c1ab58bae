/*
 * Compares two iPhoneGeneration enum inputs for equality and stores the answer in result. It then
 * branches on that answer: a match fires the default trigger, and a mismatch fires FALSE.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/iPhoneGeneration", ParentName = "iPhoneGeneration Do")]
	[VisualLogicBlockDescription("Compares the two iPhoneGeneration enumerations")]
	public class iPhoneGenerationCompareDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.iPhoneGeneration), Name = "lhs" )]
		public Variable lhs;

		[Parameter(VariableType.Input, typeof(UnityEngine.iPhoneGeneration), Name = "rhs" )]
		public Variable rhs;

		[Parameter(VariableType.Output, typeof( System.Boolean ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Either unboxing cast throws on a null or wrongly typed input, and in that case
			// result is not set and neither trigger fires.
			result.Value=((UnityEngine.iPhoneGeneration)lhs.Value==(UnityEngine.iPhoneGeneration)rhs.Value);
			
			if ( (Boolean)result.Value==true )
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}

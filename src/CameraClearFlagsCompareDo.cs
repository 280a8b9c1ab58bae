/*
 * Tests two CameraClearFlags values for equality and stores the boolean in result. Control goes to
 * the default trigger when they match and to FALSE otherwise.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CameraClearFlags", ParentName = "CameraClearFlags Do")]
	[VisualLogicBlockDescription("Compares the two CameraClearFlags enumerations")]
	public class CameraClearFlagsCompareDo : LogicBlock
	{
		public Variable lhs = new Variable();
		public Variable rhs = new Variable();
		[Parameter(VariableType.Output, typeof(bool), Name = "result")] public Variable result = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, Skybox against Skybox stores true and fires the no-argument trigger;
			// result is written before branching, so it is set on both paths.
			result.Value = ((CameraClearFlags)lhs.Value == (CameraClearFlags)rhs.Value);
			if ((bool)result.Value)
				ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}

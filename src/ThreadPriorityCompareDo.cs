/*
 * Compares two ThreadPriority values and routes flow on the outcome after storing it in result.
 * Equal values take the no-argument trigger and different ones take FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Compares the two ThreadPriority enumerations")]
        [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ThreadPriority", ParentName = "ThreadPriority Do")]
        public class ThreadPriorityCompareDo : LogicBlock
	{
                [Parameter(VariableType.Input, typeof(ThreadPriority), Name="lhs")]
		public Variable lhs;

                [Parameter(VariableType.Input, typeof(ThreadPriority), Name="rhs")]
		public Variable rhs;

                [Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("TRUE");
                        RegisterOutputTrigger("FALSE");
		}

                [EntryTrigger]
                public void In()
		{
			// Both inputs are cast to the enum before comparing. For example, BelowNormal against
			// Normal gives false, so FALSE fires.
			result.Value = ((ThreadPriority)lhs.Value) == (ThreadPriority)(rhs.Value);
			if ((bool)(result.Value)==true) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}

/*
 * Exposes the position Vector3 of a TreeInstance on positionOut. The output is assigned before the
 * no-argument trigger and the custom triggers fire, so the blocks they start read the current
 * position.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return position (Vector3) property of TreeInstance")]
        [VisualLogicBlock("position", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstancepositionGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
		public Variable positionOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// Vector3 is a struct, so later edits to the output do not reach the instance.
			positionOut.Value = input.position;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

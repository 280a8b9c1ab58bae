/*
 * Returns a TreeInstance copy whose position is replaced by the Vector3 input while its other
 * fields keep their values. The copy is published on TreeInstanceOut before the no-argument
 * trigger and then the custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets position (Vector3) property of TreeInstance")]
        [VisualLogicBlock("position", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstancepositionSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
		public Variable positionIn;

                [Parameter(VariableType.Output, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceOut;

                [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			// TreeInstance is a struct, so this is a copy. Setting position on it leaves
			// TreeInstanceIn unchanged, and the new position is seen only by reading
			// TreeInstanceOut.
			var input = (TreeInstance)TreeInstanceIn.Value;
			input.position = (Vector3)positionIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

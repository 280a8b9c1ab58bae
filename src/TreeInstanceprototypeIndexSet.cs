/*
 * Produces a TreeInstance copy whose prototypeIndex is replaced by the int input. It writes that
 * copy to TreeInstanceOut, then fires the no-argument trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets prototypeIndex (Int32) property of TreeInstance")]
        [VisualLogicBlock("prototypeIndex", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstanceprototypeIndexSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(int), Name="prototypeIndex")]
		public Variable prototypeIndexIn;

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
			// input is a struct copy, so TreeInstanceIn keeps its old index and only
			// TreeInstanceOut holds the change.
			var input = (TreeInstance)TreeInstanceIn.Value;
			// No range check is made: an index such as -1, or one past the number of prototypes,
			// is stored unchanged.
			input.prototypeIndex = (int)prototypeIndexIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

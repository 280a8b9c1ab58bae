/*
 * Produces a TreeInstance whose color is replaced by the given Color while its other fields stay
 * as they were. In copies the input, edits the copy, publishes it on TreeInstanceOut, and only
 * then fires the no-argument trigger and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets color (Color) property of TreeInstance")]
        [VisualLogicBlock("color", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstancecolorSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(Color), Name="color")]
		public Variable colorIn;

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
			// TreeInstance is a struct, so input is a copy. Assigning its color leaves the value
			// held by TreeInstanceIn untouched, and the change is visible only through
			// TreeInstanceOut, which must be set before the triggers fire.
			var input = (TreeInstance)TreeInstanceIn.Value;
			input.color = (Color)colorIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

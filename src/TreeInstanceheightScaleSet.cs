/*
 * Returns a copy of a TreeInstance with heightScale replaced by the float input, published on
 * TreeInstanceOut before the no-argument trigger and the custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets heightScale (Single) property of TreeInstance")]
        [VisualLogicBlock("heightScale", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstanceheightScaleSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(float), Name="heightScale")]
		public Variable heightScaleIn;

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
			// Because TreeInstance is a struct, editing input changes only this local copy. The
			// result reaches other blocks solely through TreeInstanceOut.
			var input = (TreeInstance)TreeInstanceIn.Value;
			// No clamping happens here: a heightScale of 0 or -1 is stored exactly as given.
			input.heightScale = (float)heightScaleIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

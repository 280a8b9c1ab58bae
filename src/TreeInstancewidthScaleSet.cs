/*
 * Returns a copy of a TreeInstance with widthScale replaced by the float input. The copy is
 * published on TreeInstanceOut before the no-argument trigger and the custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets widthScale (Single) property of TreeInstance")]
        [VisualLogicBlock("widthScale", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstancewidthScaleSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(float), Name="widthScale")]
		public Variable widthScaleIn;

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
			// Because TreeInstance is a struct, this local copy is what gets edited.
			// TreeInstanceIn keeps its old width, and the change travels only through
			// TreeInstanceOut.
			var input = (TreeInstance)TreeInstanceIn.Value;
			// The float is stored without clamping: 0, negative or very large widths pass through
			// exactly as given.
			input.widthScale = (float)widthScaleIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

/*
 * Extracts the heightScale float of a TreeInstance into heightscaleOut. The output is assigned
 * first and then the no-argument trigger and the custom triggers fire, so downstream blocks read
 * the current value.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return heightScale (Single) property of TreeInstance")]
        [VisualLogicBlock("heightScale", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstanceheightScaleGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(float), Name="heightScale")]
		public Variable heightscaleOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// The value is copied out unchanged; a stored 1.5 comes out as 1.5.
			heightscaleOut.Value = input.heightScale;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

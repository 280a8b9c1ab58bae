/*
 * Exposes the widthScale float of a TreeInstance on widthscaleOut. The value is assigned before
 * the no-argument trigger and the custom triggers fire, so the blocks those triggers start read
 * the current width.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return widthScale (Single) property of TreeInstance")]
        [VisualLogicBlock("widthScale", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstancewidthScaleGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(float), Name="widthScale")]
		public Variable widthscaleOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// The value is copied out as stored; a widthScale of 0.8 comes out as 0.8.
			widthscaleOut.Value = input.widthScale;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

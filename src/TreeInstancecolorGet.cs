/*
 * Reads the color of a TreeInstance passed through the graph and exposes it on colorOut. In
 * unpacks the input, writes the output, then fires the no-argument trigger followed by the custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return color (Color) property of TreeInstance")]
        [VisualLogicBlock("color", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstancecolorGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(Color), Name="color")]
		public Variable colorOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// The output is set before either trigger call, so blocks run from those triggers
			// already see the new Color.
			colorOut.Value = input.color;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

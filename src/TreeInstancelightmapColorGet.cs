/*
 * Reads the lightmapColor of a TreeInstance and places it on lightmapcolorOut. In writes that
 * output first, then fires the no-argument trigger and afterwards the custom triggers, so both
 * paths see the extracted Color.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return lightmapColor (Color) property of TreeInstance")]
        [VisualLogicBlock("lightmapColor", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstancelightmapColorGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(Color), Name="lightmapColor")]
		public Variable lightmapcolorOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// Color is a struct, so the output holds its own copy of the channels.
			lightmapcolorOut.Value = input.lightmapColor;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

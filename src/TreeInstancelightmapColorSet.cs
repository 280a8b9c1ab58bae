/*
 * Builds a TreeInstance equal to the input except for lightmapColor, which takes the given Color.
 * The edited copy goes to TreeInstanceOut, and then the no-argument trigger and the custom
 * triggers fire in that order.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Sets lightmapColor (Color) property of TreeInstance")]
        [VisualLogicBlock("lightmapColor", "UnityEngine/TreeInstance", ParentName = "TreeInstance Set")]
        public class TreeInstancelightmapColorSet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Input, typeof(Color), Name="lightmapColor")]
		public Variable lightmapColorIn;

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
			// input is a local copy of the struct, so the assignment below never alters the value
			// stored in TreeInstanceIn. Only TreeInstanceOut carries the change, and it is written
			// before any trigger fires so downstream blocks read the updated instance.
			var input = (TreeInstance)TreeInstanceIn.Value;
			input.lightmapColor = (Color)lightmapColorIn.Value;
			TreeInstanceOut.Value = input;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

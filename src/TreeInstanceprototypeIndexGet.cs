/*
 * Reads the int prototypeIndex of a TreeInstance into prototypeindexOut. The output is written
 * first and then the no-argument trigger and the custom triggers fire in order, so every
 * downstream block sees this index.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("Return prototypeIndex (Int32) property of TreeInstance")]
        [VisualLogicBlock("prototypeIndex", "UnityEngine/TreeInstance", ParentName = "TreeInstance Get")]
        public class TreeInstanceprototypeIndexGet : LogicBlock
	{
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

                [Parameter(VariableType.Input, typeof(TreeInstance), Name="TreeInstance")]
		public Variable TreeInstanceIn;

                [Parameter(VariableType.Output, typeof(int), Name="prototypeIndex")]
		public Variable prototypeindexOut;

		public override void OnInitializeDefaultData()
		{
                        RegisterOutputTrigger("Exit");
		}

                [EntryTrigger]
                public void In()
		{
			var input = (TreeInstance)TreeInstanceIn.Value;
			// The index is passed on as stored; for example, 2 comes out as 2, with no lookup of
			// the prototype it refers to.
			prototypeindexOut.Value = input.prototypeIndex;
                        ActivateTrigger();
			ActivateCustomTriggers();
		}
	}
}

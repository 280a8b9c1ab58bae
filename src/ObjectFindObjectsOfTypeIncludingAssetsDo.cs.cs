/*
 * Runs Object.FindObjectsOfTypeIncludingAssets for a given Type, which searches loaded assets as
 * well as scene objects. It outputs the resulting array and echoes the Type, then fires the main
 * and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FindObjectsOfTypeIncludingAssets", "UnityEngine/Object", ParentName = "Object Do")]
    [VisualLogicBlockDescription(@"Object.FindObjectsOfTypeIncludingAssets()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
    public class ObjectFindObjectsOfTypeIncludingAssetsDo: LogicBlock
    {
        //Input parameters
        [Parameter(VariableType.Input, typeof (System.Type), Name = "type")]
        public Variable typeIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (System.Type), Name = "type")]
        public Variable typeOut;
        public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// typeIn must hold a System.Type. The array is written before typeOut so that both
			// outputs are set before any trigger fires.
			result.Value = UnityEngine.Object.FindObjectsOfTypeIncludingAssets((System.Type)typeIn.Value);
			// The echoed type lets a graph chain further blocks without wiring the original type
			// source again.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

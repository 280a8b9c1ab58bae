/*
 * Runs Object.FindSceneObjectsOfType for a given Type and outputs the array of scene objects it
 * finds. It echoes the Type as well, then fires the main and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Object.FindSceneObjectsOfType()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
    [VisualLogicBlock("FindSceneObjectsOfType", "UnityEngine/Object", ParentName = "Object Do")]
    public class ObjectFindSceneObjectsOfTypeDo: LogicBlock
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
			// The cast requires typeIn to hold a System.Type, and the call's result is stored
			// before either trigger fires.
			result.Value = UnityEngine.Object.FindSceneObjectsOfType((System.Type)typeIn.Value);
			// The input type is copied out unchanged so later blocks can reuse it.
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

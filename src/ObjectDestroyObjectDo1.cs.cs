/*
 * Destroys a Unity object through the one-argument Object.DestroyObject with no delay. It then
 * passes the same reference to its output and fires the main and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Object.DestroyObject()

Input parameters:
 - obj (Object)

Output parameters:
 - obj (UnityEngine.Object)
")]
    [VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName = "Object Do")]
    public class ObjectDestroyObjectDo1: LogicBlock
    {
        //Input parameters
        public Variable objIn;


        //Output parameters
        public Variable objOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast requires a UnityEngine.Object, and there is no null check or Error path
			// around it.
			UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value);
			// The input value is echoed unchanged, so the next block receives the object that was
			// just scheduled for destruction.
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

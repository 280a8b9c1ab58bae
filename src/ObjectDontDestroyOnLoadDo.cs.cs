/*
 * Marks a Unity object with Object.DontDestroyOnLoad so that it survives scene loads. It then
 * echoes the target to its output and fires the main and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DontDestroyOnLoad", "UnityEngine/Object", ParentName = "Object Do")]
    [VisualLogicBlockDescription(@"Object.DontDestroyOnLoad()

Input parameters:
 - target (Object)

Output parameters:
 - target (UnityEngine.Object)
")]
    public class ObjectDontDestroyOnLoadDo: LogicBlock
    {
        //Input parameters
        public Variable targetIn;


        //Output parameters
        public Variable targetOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The target is cast to UnityEngine.Object before the call, and the block has no error
			// branch.
			UnityEngine.Object.DontDestroyOnLoad((UnityEngine.Object)targetIn.Value);
			// The target is echoed after the call, so later blocks receive the object that already
			// carries the flag.
			targetOut.Value = targetIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

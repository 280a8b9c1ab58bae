/*
 * Destroys a Unity object after a delay through Object.DestroyObject, then echoes both inputs to
 * its outputs and fires the main and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName = "Object Do")]
    [VisualLogicBlockDescription(@"Object.DestroyObject()

Input parameters:
 - obj (Object)
 - t (Single)

Output parameters:
 - obj (UnityEngine.Object)
 - t (Single)
")]
    public class ObjectDestroyObjectDo: LogicBlock
    {
        //Input parameters
        public Variable objIn;
        public Variable tIn;


        //Output parameters
        public Variable objOut;
        public Variable tOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast to Single unboxes, so tIn must hold a boxed float. A boxed double or int
			// throws InvalidCastException. The value is the delay in seconds, so t = 2.5 destroys
			// the object 2.5 seconds later.
			UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value, (System.Single)tIn.Value);
			// The same reference is passed on, even though the object is already scheduled for
			// destruction.
			objOut.Value = objIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

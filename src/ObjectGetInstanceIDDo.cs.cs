/*
 * Outputs the instance ID of a Unity object. A null input, a destroyed object or a value of
 * another type is sent to Error with a message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Object.GetInstanceID()

Input parameters:
 - Object Instance (UnityEngine.Object)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Object", ParentName = "Object Do")]
    public class ObjectGetInstanceIDDo: LogicBlock
    {
        //Input parameters
        public Variable ObjectIn;

        
        //Error parameter
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;


        //Output parameters
        [Parameter(VariableType.Output, typeof (int), Name = "result")]
        public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
		    // An as cast gives null for a value that is not a UnityEngine.Object.
		    var instance = ObjectIn.Value as UnityEngine.Object;
            // Because instance is typed as UnityEngine.Object, this uses Unity's overloaded
            // equality. A destroyed object therefore also compares equal to null and goes to
            // Error.
            if (instance == null)
		    {
		        errorMessage.Value = "Object Instance is NULL";
                ActivateTrigger("Error");
		        return;
		    }
			// The ID comes back as an int. It is boxed as Int32 to match the int type declared for
			// the result output.
			result.Value = (System.Int32)instance.GetInstanceID();
			ActivateTrigger();
		}
    }
}

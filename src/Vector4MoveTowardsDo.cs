/*
 * Steps a Vector4 toward a target by at most maxDistanceDelta and writes the new position to
 * result. It copies the three inputs to their outputs before firing the default and custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Vector4.MoveTowards()

Input parameters:
 - current (Vector4)
 - target (Vector4)
 - maxDistanceDelta (Single)

Output parameters:
 - current (Vector4)
 - target (Vector4)
 - maxDistanceDelta (Single)
 - result (Vector4)
")]
    [VisualLogicBlock("MoveTowards", "Math/Vector4", ParentName = "Vector4 Do")]
    public class Vector4MoveTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable maxDistanceDeltaIn;
        public Variable maxDistanceDeltaOut;
        public Variable result;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            // Each input is unboxed, so maxDistanceDelta must be a boxed float, not a double or
            // int. With current (0,0,0,0), target (10,0,0,0) and delta 3 the result is (3,0,0,0);
            // with delta 20 it stops at the target.
            result.Value = Vector4.MoveTowards((Vector4)currentIn.Value, (Vector4)targetIn.Value, (float)maxDistanceDeltaIn.Value);        
            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
    }
}
